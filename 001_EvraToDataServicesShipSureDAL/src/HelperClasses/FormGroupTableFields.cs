using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FormGroupTableEntity</summary>
	public class FormGroupTableFields
	{
		/// <summary>Creates a new FormGroupTableEntity.DescriptorColumnName field instance</summary>
		public static EntityField2 DescriptorColumnName { get { return (EntityField2)EntityFieldFactory.Create(FormGroupTableFieldIndex.DescriptorColumnName);}}
		/// <summary>Creates a new FormGroupTableEntity.DisplayName field instance</summary>
		public static EntityField2 DisplayName { get { return (EntityField2)EntityFieldFactory.Create(FormGroupTableFieldIndex.DisplayName);}}
		/// <summary>Creates a new FormGroupTableEntity.GroupTableId field instance</summary>
		public static EntityField2 GroupTableId { get { return (EntityField2)EntityFieldFactory.Create(FormGroupTableFieldIndex.GroupTableId);}}
		/// <summary>Creates a new FormGroupTableEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(FormGroupTableFieldIndex.Rowguid);}}
		/// <summary>Creates a new FormGroupTableEntity.TableName field instance</summary>
		public static EntityField2 TableName { get { return (EntityField2)EntityFieldFactory.Create(FormGroupTableFieldIndex.TableName);}}
	}
}
