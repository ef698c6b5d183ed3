using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FormGridLayoutEntity</summary>
	public class FormGridLayoutFields
	{
		/// <summary>Creates a new FormGridLayoutEntity.AssignmentId field instance</summary>
		public static EntityField2 AssignmentId { get { return (EntityField2)EntityFieldFactory.Create(FormGridLayoutFieldIndex.AssignmentId);}}
		/// <summary>Creates a new FormGridLayoutEntity.ColumnIndex field instance</summary>
		public static EntityField2 ColumnIndex { get { return (EntityField2)EntityFieldFactory.Create(FormGridLayoutFieldIndex.ColumnIndex);}}
		/// <summary>Creates a new FormGridLayoutEntity.ColumnName field instance</summary>
		public static EntityField2 ColumnName { get { return (EntityField2)EntityFieldFactory.Create(FormGridLayoutFieldIndex.ColumnName);}}
		/// <summary>Creates a new FormGridLayoutEntity.ColumnType field instance</summary>
		public static EntityField2 ColumnType { get { return (EntityField2)EntityFieldFactory.Create(FormGridLayoutFieldIndex.ColumnType);}}
		/// <summary>Creates a new FormGridLayoutEntity.FieldName field instance</summary>
		public static EntityField2 FieldName { get { return (EntityField2)EntityFieldFactory.Create(FormGridLayoutFieldIndex.FieldName);}}
		/// <summary>Creates a new FormGridLayoutEntity.FormGridLayoutId field instance</summary>
		public static EntityField2 FormGridLayoutId { get { return (EntityField2)EntityFieldFactory.Create(FormGridLayoutFieldIndex.FormGridLayoutId);}}
		/// <summary>Creates a new FormGridLayoutEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(FormGridLayoutFieldIndex.Rowguid);}}
		/// <summary>Creates a new FormGridLayoutEntity.Width field instance</summary>
		public static EntityField2 Width { get { return (EntityField2)EntityFieldFactory.Create(FormGridLayoutFieldIndex.Width);}}
	}
}
