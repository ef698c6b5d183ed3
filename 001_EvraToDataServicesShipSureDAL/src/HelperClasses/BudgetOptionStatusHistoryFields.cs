using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetOptionStatusHistoryEntity</summary>
	public class BudgetOptionStatusHistoryFields
	{
		/// <summary>Creates a new BudgetOptionStatusHistoryEntity.BohCreatedByField instance</summary>
		public static EntityField2 BohCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(BudgetOptionStatusHistoryFieldIndex.BohCreatedBy);}}
		/// <summary>Creates a new BudgetOptionStatusHistoryEntity.BohCreatedOnField instance</summary>
		public static EntityField2 BohCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(BudgetOptionStatusHistoryFieldIndex.BohCreatedOn);}}
		/// <summary>Creates a new BudgetOptionStatusHistoryEntity.BohIdField instance</summary>
		public static EntityField2 BohId { get { return (EntityField2)EntityFieldFactory.Create(BudgetOptionStatusHistoryFieldIndex.BohId);}}
		/// <summary>Creates a new BudgetOptionStatusHistoryEntity.BohLocalDateTimeField instance</summary>
		public static EntityField2 BohLocalDateTime { get { return (EntityField2)EntityFieldFactory.Create(BudgetOptionStatusHistoryFieldIndex.BohLocalDateTime);}}
		/// <summary>Creates a new BudgetOptionStatusHistoryEntity.BohRemarksField instance</summary>
		public static EntityField2 BohRemarks { get { return (EntityField2)EntityFieldFactory.Create(BudgetOptionStatusHistoryFieldIndex.BohRemarks);}}
		/// <summary>Creates a new BudgetOptionStatusHistoryEntity.BohUpdatedByField instance</summary>
		public static EntityField2 BohUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(BudgetOptionStatusHistoryFieldIndex.BohUpdatedBy);}}
		/// <summary>Creates a new BudgetOptionStatusHistoryEntity.BohUpdatedOnField instance</summary>
		public static EntityField2 BohUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(BudgetOptionStatusHistoryFieldIndex.BohUpdatedOn);}}
		/// <summary>Creates a new BudgetOptionStatusHistoryEntity.BohUtcDateTimeField instance</summary>
		public static EntityField2 BohUtcDateTime { get { return (EntityField2)EntityFieldFactory.Create(BudgetOptionStatusHistoryFieldIndex.BohUtcDateTime);}}
		/// <summary>Creates a new BudgetOptionStatusHistoryEntity.BosIdField instance</summary>
		public static EntityField2 BosId { get { return (EntityField2)EntityFieldFactory.Create(BudgetOptionStatusHistoryFieldIndex.BosId);}}
		/// <summary>Creates a new BudgetOptionStatusHistoryEntity.BudIdField instance</summary>
		public static EntityField2 BudId { get { return (EntityField2)EntityFieldFactory.Create(BudgetOptionStatusHistoryFieldIndex.BudId);}}
		/// <summary>Creates a new BudgetOptionStatusHistoryEntity.RowguidField instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(BudgetOptionStatusHistoryFieldIndex.Rowguid);}}
	}
}
