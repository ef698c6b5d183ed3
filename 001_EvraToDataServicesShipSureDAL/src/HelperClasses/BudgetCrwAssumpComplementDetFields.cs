using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCrwAssumpComplementDetEntity</summary>
	public class BudgetCrwAssumpComplementDetFields
	{
		/// <summary>Creates a new BudgetCrwAssumpComplementDetEntity.CodCreatedBy field instance</summary>
		public static EntityField2 CodCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpComplementDetFieldIndex.CodCreatedBy); }}
		/// <summary>Creates a new BudgetCrwAssumpComplementDetEntity.CodCreatedOn field instance</summary>
		public static EntityField2 CodCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpComplementDetFieldIndex.CodCreatedOn); }}
		/// <summary>Creates a new BudgetCrwAssumpComplementDetEntity.CodId field instance</summary>
		public static EntityField2 CodId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpComplementDetFieldIndex.CodId); }}
		/// <summary>Creates a new BudgetCrwAssumpComplementDetEntity.CodUpdatedBy field instance</summary>
		public static EntityField2 CodUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpComplementDetFieldIndex.CodUpdatedBy); }}
		/// <summary>Creates a new BudgetCrwAssumpComplementDetEntity.CodUpdatedOn field instance</summary>
		public static EntityField2 CodUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpComplementDetFieldIndex.CodUpdatedOn); }}
		/// <summary>Creates a new BudgetCrwAssumpComplementDetEntity.CohId field instance</summary>
		public static EntityField2 CohId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpComplementDetFieldIndex.CohId); }}
		/// <summary>Creates a new BudgetCrwAssumpComplementDetEntity.RnkId field instance</summary>
		public static EntityField2 RnkId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpComplementDetFieldIndex.RnkId); }}
		/// <summary>Creates a new BudgetCrwAssumpComplementDetEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpComplementDetFieldIndex.Rowguid); }}
		/// <summary>Creates a new BudgetCrwAssumpComplementDetEntity.VtyId field instance</summary>
		public static EntityField2 VtyId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpComplementDetFieldIndex.VtyId); }}
	}
}
