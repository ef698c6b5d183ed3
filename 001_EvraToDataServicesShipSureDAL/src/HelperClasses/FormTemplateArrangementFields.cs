using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FormTemplateArrangementEntity</summary>
	public class FormTemplateArrangementFields
	{
		/// <summary>Creates a new FormTemplateArrangementEntity.FormId field instance</summary>
		public static EntityField2 FormId { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateArrangementFieldIndex.FormId);}}
		/// <summary>Creates a new FormTemplateArrangementEntity.FormTemplateArrangementId field instance</summary>
		public static EntityField2 FormTemplateArrangementId { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateArrangementFieldIndex.FormTemplateArrangementId);}}
		/// <summary>Creates a new FormTemplateArrangementEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateArrangementFieldIndex.Rowguid);}}
		/// <summary>Creates a new FormTemplateArrangementEntity.TemplateId field instance</summary>
		public static EntityField2 TemplateId { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateArrangementFieldIndex.TemplateId);}}
		/// <summary>Creates a new FormTemplateArrangementEntity.TemplateOrder field instance</summary>
		public static EntityField2 TemplateOrder { get { return (EntityField2)EntityFieldFactory.Create(FormTemplateArrangementFieldIndex.TemplateOrder);}}
	}
}
