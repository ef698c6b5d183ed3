namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>General fields helper which can be used to obtain an EntityField2 instance for a fieldname without using a hard coded string. Using this class ensures that when a field is renamed, the code doesn't have to be changed.<br/><br/></summary>
	public class BudgetVictualingCostFields
	{
		/// <summary>Person performed account ID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVictualingCostFieldIndex.AccId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BccId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVictualingCostFieldIndex.BccId);}}
		/// <summary>Id of the vessel which budget constant items table</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVictualingCostFieldIndex.BudId);}}
		/// <summary>Name of the chart of account heads</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVictualingCostFieldIndex.ChhId);}}
		/// <summary>Vessel crew category type id</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVictualingCostFieldIndex.CtsId);}}
		/// <summary>true if record is active</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Isactive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVictualingCostFieldIndex.Isactive);}}
		/// <summary>Personnel Id from PersonnelInfo</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVictualingCostFieldIndex.PsnId);}}
		/// <summary>system generated unique value</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVictualingCostFieldIndex.Rowguid);}}
		/// <summary>true if complement is same as additional crew</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VicAdditionalCrew { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVictualingCostFieldIndex.VicAdditionalCrew);}}
		/// <summary>Person created the record</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VicCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVictualingCostFieldIndex.VicCreatedBy);}}
		/// <summary>Date and time of record creation</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VicCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVictualingCostFieldIndex.VicCreatedOn);}}
		/// <summary>Primary key</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VicId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVictualingCostFieldIndex.VicId);}}
		/// <summary>Item type</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VicItemType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVictualingCostFieldIndex.VicItemType);}}
		/// <summary>Overlap percentage</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VicOverlap { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVictualingCostFieldIndex.VicOverlap);}}
		/// <summary>Current cost rate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VicRate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVictualingCostFieldIndex.VicRate);}}
		/// <summary>Remarks</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VicRemarks { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVictualingCostFieldIndex.VicRemarks);}}
		/// <summary>Sort order (int)</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VicSortOrder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVictualingCostFieldIndex.VicSortOrder);}}
		/// <summary>Total cost</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VicTotal { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVictualingCostFieldIndex.VicTotal);}}
		/// <summary>Person updated the record</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VicUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVictualingCostFieldIndex.VicUpdatedBy);}}
		/// <summary>Date and time of last update of record</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VicUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVictualingCostFieldIndex.VicUpdatedOn);}}
	}
}
