namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PreviousBudgetListForCopyResultEntity</summary>
	public partial class PreviousBudgetListForCopyResultFields
	{
		/// <summary>Creates a new PreviousBudgetListForCopyResultEntity.BudVesId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudVesId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PreviousBudgetListForCopyResultFieldIndex.BudVesId);}}
		/// <summary>Creates a new PreviousBudgetListForCopyResultEntity.BidRequestImoId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BidRequestImoId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PreviousBudgetListForCopyResultFieldIndex.BidRequestImoId);}}
		/// <summary>Creates a new PreviousBudgetListForCopyResultEntity.Year field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Year { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PreviousBudgetListForCopyResultFieldIndex.Year);}}
		/// <summary>Creates a new PreviousBudgetListForCopyResultEntity.Month field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Month { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PreviousBudgetListForCopyResultFieldIndex.Month);}}
		/// <summary>Creates a new PreviousBudgetListForCopyResultEntity.BudgetVesName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudgetVesName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PreviousBudgetListForCopyResultFieldIndex.BudgetVesName);}}
		/// <summary>Creates a new PreviousBudgetListForCopyResultEntity.ClientName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PreviousBudgetListForCopyResultFieldIndex.ClientName);}}
		/// <summary>Creates a new PreviousBudgetListForCopyResultEntity.TotalBudget field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalBudget { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PreviousBudgetListForCopyResultFieldIndex.TotalBudget);}}
		/// <summary>Creates a new PreviousBudgetListForCopyResultEntity.TotalBudgetAccId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalBudgetAccId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PreviousBudgetListForCopyResultFieldIndex.TotalBudgetAccId);}}
		/// <summary>Creates a new PreviousBudgetListForCopyResultEntity.StartDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StartDate { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PreviousBudgetListForCopyResultFieldIndex.StartDate);}}
		/// <summary>Creates a new PreviousBudgetListForCopyResultEntity.EndDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndDate { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PreviousBudgetListForCopyResultFieldIndex.EndDate);}}
		/// <summary>Creates a new PreviousBudgetListForCopyResultEntity.TotalActual field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalActual { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PreviousBudgetListForCopyResultFieldIndex.TotalActual);}}
		/// <summary>Creates a new PreviousBudgetListForCopyResultEntity.TotalActualAccId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalActualAccId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PreviousBudgetListForCopyResultFieldIndex.TotalActualAccId);}}
		/// <summary>Creates a new PreviousBudgetListForCopyResultEntity.BghId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BghId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PreviousBudgetListForCopyResultFieldIndex.BghId);}}
		/// <summary>Creates a new PreviousBudgetListForCopyResultEntity.CoyId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PreviousBudgetListForCopyResultFieldIndex.CoyId);}}
		/// <summary>Creates a new PreviousBudgetListForCopyResultEntity.RphDateTo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphDateTo { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PreviousBudgetListForCopyResultFieldIndex.RphDateTo);}}
        
		/// <summary>Creates a new PreviousBudgetListForCopyResultEntity.BudgetOffice field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudgetOffice { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PreviousBudgetListForCopyResultFieldIndex.BudgetOffice);}}
	}
}
