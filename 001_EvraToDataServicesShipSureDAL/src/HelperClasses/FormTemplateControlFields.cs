using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FormTemplateControlEntity</summary>
	public class FormTemplateControlFields
	{
		/// <summary>Creates a new FormTemplateControlEntity.ColumnIndex field instance</summary>
		public static EntityField2 ColumnIndex { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateControlFieldIndex.ColumnIndex);}}
		/// <summary>Creates a new FormTemplateControlEntity.ColumnSpan field instance</summary>
		public static EntityField2 ColumnSpan { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateControlFieldIndex.ColumnSpan);}}
		/// <summary>Creates a new FormTemplateControlEntity.FormTemplateControlId field instance</summary>
		public static EntityField2 FormTemplateControlId { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateControlFieldIndex.FormTemplateControlId);}}
		/// <summary>Creates a new FormTemplateControlEntity.FormTemplateId field instance</summary>
		public static EntityField2 FormTemplateId { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateControlFieldIndex.FormTemplateId);}}
		/// <summary>Creates a new FormTemplateControlEntity.Isdeleted field instance</summary>
		public static EntityField2 Isdeleted { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateControlFieldIndex.Isdeleted);}}
		/// <summary>Creates a new FormTemplateControlEntity.IsRequired field instance</summary>
		public static EntityField2 IsRequired { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateControlFieldIndex.IsRequired);}}
		/// <summary>Creates a new FormTemplateControlEntity.Label field instance</summary>
		public static EntityField2 Label { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateControlFieldIndex.Label);}}
		/// <summary>Creates a new FormTemplateControlEntity.Name field instance</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateControlFieldIndex.Name);}}
		/// <summary>Creates a new FormTemplateControlEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateControlFieldIndex.Rowguid);}}
		/// <summary>Creates a new FormTemplateControlEntity.RowIndex field instance</summary>
		public static EntityField2 RowIndex { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateControlFieldIndex.RowIndex);}}
	}
}
