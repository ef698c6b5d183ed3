using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCrewProjectedBudgetEntity</summary>
	public class BudgetCrewProjectedBudgetFields
	{
		/// <summary>Creates a new BudgetCrewProjectedBudgetEntity.BudId field instance</summary>
		public static EntityField2 BudId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewProjectedBudgetFieldIndex.BudId); }}
		/// <summary>Creates a new BudgetCrewProjectedBudgetEntity.ChdAccId field instance</summary>
		public static EntityField2 ChdAccId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewProjectedBudgetFieldIndex.ChdAccId); }}
		/// <summary>Creates a new BudgetCrewProjectedBudgetEntity.ChhId field instance</summary>
		public static EntityField2 ChhId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewProjectedBudgetFieldIndex.ChhId); }}
		/// <summary>Creates a new BudgetCrewProjectedBudgetEntity.CpbCost field instance</summary>
		public static EntityField2 CpbCost { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewProjectedBudgetFieldIndex.CpbCost); }}
		/// <summary>Creates a new BudgetCrewProjectedBudgetEntity.CpbCreatedBy field instance</summary>
		public static EntityField2 CpbCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewProjectedBudgetFieldIndex.CpbCreatedBy); }}
		/// <summary>Creates a new BudgetCrewProjectedBudgetEntity.CpbCreatedOn field instance</summary>
		public static EntityField2 CpbCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewProjectedBudgetFieldIndex.CpbCreatedOn); }}
		/// <summary>Creates a new BudgetCrewProjectedBudgetEntity.CpbId field instance</summary>
		public static EntityField2 CpbId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewProjectedBudgetFieldIndex.CpbId); }}
		/// <summary>Creates a new BudgetCrewProjectedBudgetEntity.CpbInvType field instance</summary>
		public static EntityField2 CpbInvType { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewProjectedBudgetFieldIndex.CpbInvType); }}
		/// <summary>Creates a new BudgetCrewProjectedBudgetEntity.CpbUpdatedBy field instance</summary>
		public static EntityField2 CpbUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewProjectedBudgetFieldIndex.CpbUpdatedBy); }}
		/// <summary>Creates a new BudgetCrewProjectedBudgetEntity.CpbUpdatedOn field instance</summary>
		public static EntityField2 CpbUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewProjectedBudgetFieldIndex.CpbUpdatedOn); }}
		/// <summary>Creates a new BudgetCrewProjectedBudgetEntity.CpbYear field instance</summary>
		public static EntityField2 CpbYear { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewProjectedBudgetFieldIndex.CpbYear); }}
		/// <summary>Creates a new BudgetCrewProjectedBudgetEntity.CtdAccId field instance</summary>
		public static EntityField2 CtdAccId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewProjectedBudgetFieldIndex.CtdAccId); }}
		/// <summary>Creates a new BudgetCrewProjectedBudgetEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewProjectedBudgetFieldIndex.Rowguid); }}
	}
}
