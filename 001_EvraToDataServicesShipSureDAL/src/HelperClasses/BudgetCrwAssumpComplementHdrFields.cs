using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCrwAssumpComplementHdrEntity</summary>
	public class BudgetCrwAssumpComplementHdrFields
	{
		/// <summary>Creates a new BudgetCrwAssumpComplementHdrEntity.CohCreatedBy field instance</summary>
		public static EntityField2 CohCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpComplementHdrFieldIndex.CohCreatedBy); }}
		/// <summary>Creates a new BudgetCrwAssumpComplementHdrEntity.CohCreatedOn field instance</summary>
		public static EntityField2 CohCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpComplementHdrFieldIndex.CohCreatedOn); }}
		/// <summary>Creates a new BudgetCrwAssumpComplementHdrEntity.CohDesc field instance</summary>
		public static EntityField2 CohDesc { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpComplementHdrFieldIndex.CohDesc); }}
		/// <summary>Creates a new BudgetCrwAssumpComplementHdrEntity.CohEffectiveFrom field instance</summary>
		public static EntityField2 CohEffectiveFrom { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpComplementHdrFieldIndex.CohEffectiveFrom); }}
		/// <summary>Creates a new BudgetCrwAssumpComplementHdrEntity.CohId field instance</summary>
		public static EntityField2 CohId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpComplementHdrFieldIndex.CohId); }}
		/// <summary>Creates a new BudgetCrwAssumpComplementHdrEntity.CohIsActive field instance</summary>
		public static EntityField2 CohIsActive { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpComplementHdrFieldIndex.CohIsActive); }}
		/// <summary>Creates a new BudgetCrwAssumpComplementHdrEntity.CohName field instance</summary>
		public static EntityField2 CohName { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpComplementHdrFieldIndex.CohName); }}
		/// <summary>Creates a new BudgetCrwAssumpComplementHdrEntity.CohUpdatedBy field instance</summary>
		public static EntityField2 CohUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpComplementHdrFieldIndex.CohUpdatedBy); }}
		/// <summary>Creates a new BudgetCrwAssumpComplementHdrEntity.CohUpdatedOn field instance</summary>
		public static EntityField2 CohUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpComplementHdrFieldIndex.CohUpdatedOn); }}
		/// <summary>Creates a new BudgetCrwAssumpComplementHdrEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpComplementHdrFieldIndex.Rowguid); }}
		/// <summary>Creates a new BudgetCrwAssumpComplementHdrEntity.VtyId field instance</summary>
		public static EntityField2 VtyId { get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpComplementHdrFieldIndex.VtyId); }}
	}
}
