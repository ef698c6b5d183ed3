using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCrewProjectionPercentageEntity</summary>
	public class BudgetCrewProjectionPercentageFields
	{
		/// <summary>Creates a new BudgetCrewProjectionPercentageEntity.AccId field instance</summary>
		public static EntityField2 AccId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewProjectionPercentageFieldIndex.AccId); }}
		/// <summary>Creates a new BudgetCrewProjectionPercentageEntity.CppCreatedBy field instance</summary>
		public static EntityField2 CppCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewProjectionPercentageFieldIndex.CppCreatedBy); }}
		/// <summary>Creates a new BudgetCrewProjectionPercentageEntity.CppCreatedOn field instance</summary>
		public static EntityField2 CppCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewProjectionPercentageFieldIndex.CppCreatedOn); }}
		/// <summary>Creates a new BudgetCrewProjectionPercentageEntity.CppId field instance</summary>
		public static EntityField2 CppId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewProjectionPercentageFieldIndex.CppId); }}
		/// <summary>Creates a new BudgetCrewProjectionPercentageEntity.CppInvType field instance</summary>
		public static EntityField2 CppInvType { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewProjectionPercentageFieldIndex.CppInvType); }}
		/// <summary>Creates a new BudgetCrewProjectionPercentageEntity.CppProjectionPercentage field instance</summary>
		public static EntityField2 CppProjectionPercentage { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewProjectionPercentageFieldIndex.CppProjectionPercentage); }}
		/// <summary>Creates a new BudgetCrewProjectionPercentageEntity.CppUpdatedBy field instance</summary>
		public static EntityField2 CppUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewProjectionPercentageFieldIndex.CppUpdatedBy); }}
		/// <summary>Creates a new BudgetCrewProjectionPercentageEntity.CppUpdatedOn field instance</summary>
		public static EntityField2 CppUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewProjectionPercentageFieldIndex.CppUpdatedOn); }}
		/// <summary>Creates a new BudgetCrewProjectionPercentageEntity.CppYear field instance</summary>
		public static EntityField2 CppYear { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewProjectionPercentageFieldIndex.CppYear); }}
		/// <summary>Creates a new BudgetCrewProjectionPercentageEntity.CtdId field instance</summary>
		public static EntityField2 CtdId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewProjectionPercentageFieldIndex.CtdId); }}
		/// <summary>Creates a new BudgetCrewProjectionPercentageEntity.CtdViewId field instance</summary>
		public static EntityField2 CtdViewId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewProjectionPercentageFieldIndex.CtdViewId); }}
		/// <summary>Creates a new BudgetCrewProjectionPercentageEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrewProjectionPercentageFieldIndex.Rowguid); }}
	}
}
