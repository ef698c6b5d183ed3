namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>General fields helper which can be used to obtain an EntityField2 instance for a fieldname without using a hard coded string. Using this class ensures that when a field is renamed, the code doesn't have to be changed.<br/><br/></summary>
	public class BudgetWagesScaleTypeFields
	{
		/// <summary>Person created the record</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BwtCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetWagesScaleTypeFieldIndex.BwtCreatedBy);}}
		/// <summary>Date and time of record creation</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BwtCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetWagesScaleTypeFieldIndex.BwtCreatedOn);}}
		/// <summary>Budget Wages Scale Type Name</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BwtDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetWagesScaleTypeFieldIndex.BwtDesc);}}
		/// <summary>Primary key</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BwtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetWagesScaleTypeFieldIndex.BwtId);}}
		/// <summary>Person updated the record</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BwtUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetWagesScaleTypeFieldIndex.BwtUpdatedBy);}}
		/// <summary>Date and time of last update of record</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BwtUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetWagesScaleTypeFieldIndex.BwtUpdatedOn);}}
		/// <summary>system generated unique value</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetWagesScaleTypeFieldIndex.Rowguid);}}
	}
}
