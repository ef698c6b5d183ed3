namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetTechnicalCostEntity and its subtypes.</summary>
	public class BudgetTechnicalCostFields
	{
		#region Class Member Declarations
		/// <summary>Gets a new BudgetTechnicalCostFields.AccId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalCostFieldIndex.AccId); }}
		/// <summary>Gets a new BudgetTechnicalCostFields.BudId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalCostFieldIndex.BudId); }}
		/// <summary>Gets a new BudgetTechnicalCostFields.ChhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalCostFieldIndex.ChhId); }}
		/// <summary>Gets a new BudgetTechnicalCostFields.CtsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalCostFieldIndex.CtsId); }}
		/// <summary>Gets a new BudgetTechnicalCostFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalCostFieldIndex.Rowguid); }}
		/// <summary>Gets a new BudgetTechnicalCostFields.TecCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TecCost { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalCostFieldIndex.TecCost); }}
		/// <summary>Gets a new BudgetTechnicalCostFields.TecCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TecCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalCostFieldIndex.TecCreatedBy); }}
		/// <summary>Gets a new BudgetTechnicalCostFields.TecCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TecCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalCostFieldIndex.TecCreatedOn); }}
		/// <summary>Gets a new BudgetTechnicalCostFields.TecId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TecId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalCostFieldIndex.TecId); }}
		/// <summary>Gets a new BudgetTechnicalCostFields.TecQty field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TecQty { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalCostFieldIndex.TecQty); }}
		/// <summary>Gets a new BudgetTechnicalCostFields.TecRemarks field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TecRemarks { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalCostFieldIndex.TecRemarks); }}
		/// <summary>Gets a new BudgetTechnicalCostFields.TecUnitCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TecUnitCost { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalCostFieldIndex.TecUnitCost); }}
		/// <summary>Gets a new BudgetTechnicalCostFields.TecUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TecUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalCostFieldIndex.TecUpdatedBy); }}
		/// <summary>Gets a new BudgetTechnicalCostFields.TecUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TecUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalCostFieldIndex.TecUpdatedOn); }}
		/// <summary>Gets a new BudgetTechnicalCostFields.TecYear field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TecYear { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalCostFieldIndex.TecYear); }}
		/// <summary>Gets a new BudgetTechnicalCostFields.TpsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TpsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalCostFieldIndex.TpsId); }}
		/// <summary>CTor</summary>
		public BudgetTechnicalCostFields(){}
		#endregion
	}
}
