namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetTechnicalPartSizeEntity and its subtypes.</summary>
	public class BudgetTechnicalPartSizeFields
	{
		#region Class Member Declarations
		/// <summary>Gets a new BudgetTechnicalPartSizeFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalPartSizeFieldIndex.Rowguid); }}
		/// <summary>Gets a new BudgetTechnicalPartSizeFields.TpsCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TpsCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalPartSizeFieldIndex.TpsCreatedBy); }}
		/// <summary>Gets a new BudgetTechnicalPartSizeFields.TpsCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TpsCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalPartSizeFieldIndex.TpsCreatedOn); }}
		/// <summary>Gets a new BudgetTechnicalPartSizeFields.TpsDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TpsDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalPartSizeFieldIndex.TpsDescription); }}
		/// <summary>Gets a new BudgetTechnicalPartSizeFields.TpsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TpsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalPartSizeFieldIndex.TpsId); }}
		/// <summary>Gets a new BudgetTechnicalPartSizeFields.TpsShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TpsShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalPartSizeFieldIndex.TpsShortCode); }}
		/// <summary>Gets a new BudgetTechnicalPartSizeFields.TpsUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TpsUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalPartSizeFieldIndex.TpsUpdatedBy); }}
		/// <summary>Gets a new BudgetTechnicalPartSizeFields.TpsUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TpsUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalPartSizeFieldIndex.TpsUpdatedOn); }}
		/// <summary>CTor</summary>
		public BudgetTechnicalPartSizeFields(){}
		#endregion
	}
}
