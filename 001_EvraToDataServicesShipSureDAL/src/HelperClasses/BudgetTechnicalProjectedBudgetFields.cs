namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>General fields helper which can be used to obtain an EntityField2 instance for a fieldname without using a hard coded string. Using this class ensures that when a field is renamed, the code doesn't have to be changed.<br/><br/></summary>
	public class BudgetTechnicalProjectedBudgetFields
	{
		/// <summary>Person performed account ID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalProjectedBudgetFieldIndex.AccId);}}
		/// <summary>Id of the vessel which budget constant items table</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalProjectedBudgetFieldIndex.BudId);}}
		/// <summary>Name of the chart of account heads</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalProjectedBudgetFieldIndex.ChhId);}}
		/// <summary>Vessel crew category type id</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalProjectedBudgetFieldIndex.CtsId);}}
		/// <summary>system generated unique value</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalProjectedBudgetFieldIndex.Rowguid);}}
		/// <summary>Cost value</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TpbCost { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalProjectedBudgetFieldIndex.TpbCost);}}
		/// <summary>Person created the record</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TpbCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalProjectedBudgetFieldIndex.TpbCreatedBy);}}
		/// <summary>Date and time of record creation</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TpbCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalProjectedBudgetFieldIndex.TpbCreatedOn);}}
		/// <summary>Primary key</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TpbId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalProjectedBudgetFieldIndex.TpbId);}}
		/// <summary>Remarks to the technical parameters</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TpbRemarks { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalProjectedBudgetFieldIndex.TpbRemarks);}}
		/// <summary>Person updated the record</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TpbUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalProjectedBudgetFieldIndex.TpbUpdatedBy);}}
		/// <summary>Date and time of last update of record</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TpbUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalProjectedBudgetFieldIndex.TpbUpdatedOn);}}
		/// <summary>Year</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TpbYear { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetTechnicalProjectedBudgetFieldIndex.TpbYear);}}
	}
}
