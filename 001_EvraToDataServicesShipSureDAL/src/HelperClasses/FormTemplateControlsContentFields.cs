using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FormTemplateControlsContentEntity</summary>
	public class FormTemplateControlsContentFields
	{
		/// <summary>Creates a new FormTemplateControlsContentEntity.FormTemplateControlId field instance</summary>
		public static EntityField2 FormTemplateControlId { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateControlsContentFieldIndex.FormTemplateControlId);}}
		/// <summary>Creates a new FormTemplateControlsContentEntity.FormTemplateControlsContentId field instance</summary>
		public static EntityField2 FormTemplateControlsContentId { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateControlsContentFieldIndex.FormTemplateControlsContentId);}}
		/// <summary>Creates a new FormTemplateControlsContentEntity.Isdeleted field instance</summary>
		public static EntityField2 Isdeleted { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateControlsContentFieldIndex.Isdeleted);}}
		/// <summary>Creates a new FormTemplateControlsContentEntity.IsReadOnly field instance</summary>
		public static EntityField2 IsReadOnly { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateControlsContentFieldIndex.IsReadOnly);}}
		/// <summary>Creates a new FormTemplateControlsContentEntity.ItemIndex field instance</summary>
		public static EntityField2 ItemIndex { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateControlsContentFieldIndex.ItemIndex);}}
		/// <summary>Creates a new FormTemplateControlsContentEntity.Label field instance</summary>
		public static EntityField2 Label { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateControlsContentFieldIndex.Label);}}
		/// <summary>Creates a new FormTemplateControlsContentEntity.Name field instance</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateControlsContentFieldIndex.Name);}}
		/// <summary>Creates a new FormTemplateControlsContentEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateControlsContentFieldIndex.Rowguid);}}
		/// <summary>Creates a new FormTemplateControlsContentEntity.RowIndex field instance</summary>
		public static EntityField2 RowIndex { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateControlsContentFieldIndex.RowIndex);}}
	}
}
