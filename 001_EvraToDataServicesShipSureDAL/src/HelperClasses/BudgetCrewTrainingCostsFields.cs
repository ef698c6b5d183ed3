using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCrewTrainingCostsEntity</summary>
	public class BudgetCrewTrainingCostsFields
	{
		/// <summary>Creates a new BudgetCrewTrainingCostsEntity.AccId field instance</summary>
		public static EntityField2 AccId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewTrainingCostsFieldIndex.AccId); }}
		/// <summary>Creates a new BudgetCrewTrainingCostsEntity.BtcBudId field instance</summary>
		public static EntityField2 BtcBudId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewTrainingCostsFieldIndex.BtcBudId); }}
		/// <summary>Creates a new BudgetCrewTrainingCostsEntity.BtcCost field instance</summary>
		public static EntityField2 BtcCost { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewTrainingCostsFieldIndex.BtcCost); }}
		/// <summary>Creates a new BudgetCrewTrainingCostsEntity.BtcCreatedBy field instance</summary>
		public static EntityField2 BtcCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewTrainingCostsFieldIndex.BtcCreatedBy); }}
		/// <summary>Creates a new BudgetCrewTrainingCostsEntity.BtcCreatedOn field instance</summary>
		public static EntityField2 BtcCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewTrainingCostsFieldIndex.BtcCreatedOn); }}
		/// <summary>Creates a new BudgetCrewTrainingCostsEntity.BtcCtsId field instance</summary>
		public static EntityField2 BtcCtsId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewTrainingCostsFieldIndex.BtcCtsId); }}
		/// <summary>Creates a new BudgetCrewTrainingCostsEntity.BtcId field instance</summary>
		public static EntityField2 BtcId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewTrainingCostsFieldIndex.BtcId); }}
		/// <summary>Creates a new BudgetCrewTrainingCostsEntity.BtcQuantity field instance</summary>
		public static EntityField2 BtcQuantity { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewTrainingCostsFieldIndex.BtcQuantity); }}
		/// <summary>Creates a new BudgetCrewTrainingCostsEntity.BtcRemarks field instance</summary>
		public static EntityField2 BtcRemarks { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewTrainingCostsFieldIndex.BtcRemarks); }}
		/// <summary>Creates a new BudgetCrewTrainingCostsEntity.BtcScoId field instance</summary>
		public static EntityField2 BtcScoId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewTrainingCostsFieldIndex.BtcScoId); }}
		/// <summary>Creates a new BudgetCrewTrainingCostsEntity.BtcSortOrder field instance</summary>
		public static EntityField2 BtcSortOrder { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewTrainingCostsFieldIndex.BtcSortOrder); }}
		/// <summary>Creates a new BudgetCrewTrainingCostsEntity.BtcTotalCost field instance</summary>
		public static EntityField2 BtcTotalCost { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewTrainingCostsFieldIndex.BtcTotalCost); }}
		/// <summary>Creates a new BudgetCrewTrainingCostsEntity.BtcUpdatedBy field instance</summary>
		public static EntityField2 BtcUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewTrainingCostsFieldIndex.BtcUpdatedBy); }}
		/// <summary>Creates a new BudgetCrewTrainingCostsEntity.BtcUpdatedOn field instance</summary>
		public static EntityField2 BtcUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewTrainingCostsFieldIndex.BtcUpdatedOn); }}
		/// <summary>Creates a new BudgetCrewTrainingCostsEntity.ChhId field instance</summary>
		public static EntityField2 ChhId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewTrainingCostsFieldIndex.ChhId); }}
		/// <summary>Creates a new BudgetCrewTrainingCostsEntity.Isactive field instance</summary>
		public static EntityField2 Isactive { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewTrainingCostsFieldIndex.Isactive); }}
		/// <summary>Creates a new BudgetCrewTrainingCostsEntity.PsnId field instance</summary>
		public static EntityField2 PsnId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewTrainingCostsFieldIndex.PsnId); }}
		/// <summary>Creates a new BudgetCrewTrainingCostsEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewTrainingCostsFieldIndex.Rowguid); }}
	}
}
