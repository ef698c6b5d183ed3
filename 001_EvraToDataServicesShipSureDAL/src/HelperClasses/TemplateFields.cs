namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TemplateEntity</summary>
	public class TemplateFields
	{
		#region Class Member Declarations
		/// <summary>Gets a TemplateEntity.Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TemplateFieldIndex.Name); }}
		/// <summary>Gets a TemplateEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TemplateFieldIndex.Rowguid); }}
		/// <summary>Gets a TemplateEntity.TemplateId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TemplateId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TemplateFieldIndex.TemplateId); }}

		#endregion

		#region Custom Code

		#endregion

	}
}
