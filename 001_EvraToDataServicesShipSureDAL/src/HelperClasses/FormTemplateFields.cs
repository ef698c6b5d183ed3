using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FormTemplateEntity</summary>
	public class FormTemplateFields
	{
		/// <summary>Creates a new FormTemplateEntity.DateCreated field instance</summary>
		public static EntityField2 DateCreated { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateFieldIndex.DateCreated);}}
		/// <summary>Creates a new FormTemplateEntity.FormTemplateId field instance</summary>
		public static EntityField2 FormTemplateId { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateFieldIndex.FormTemplateId);}}
		/// <summary>Creates a new FormTemplateEntity.Isdeleted field instance</summary>
		public static EntityField2 Isdeleted { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateFieldIndex.Isdeleted);}}
		/// <summary>Creates a new FormTemplateEntity.IsSplitVertically field instance</summary>
		public static EntityField2 IsSplitVertically { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateFieldIndex.IsSplitVertically);}}
		/// <summary>Creates a new FormTemplateEntity.IsTopLabel field instance</summary>
		public static EntityField2 IsTopLabel { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateFieldIndex.IsTopLabel);}}
		/// <summary>Creates a new FormTemplateEntity.Name field instance</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateFieldIndex.Name);}}
		/// <summary>Creates a new FormTemplateEntity.NumberOfColumns field instance</summary>
		public static EntityField2 NumberOfColumns { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateFieldIndex.NumberOfColumns);}}
		/// <summary>Creates a new FormTemplateEntity.NumberOfRows field instance</summary>
		public static EntityField2 NumberOfRows { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateFieldIndex.NumberOfRows);}}
		/// <summary>Creates a new FormTemplateEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateFieldIndex.Rowguid);}}
		/// <summary>Creates a new FormTemplateEntity.TemplateXaml field instance</summary>
		public static EntityField2 TemplateXaml { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateFieldIndex.TemplateXaml);}}
	}
}
