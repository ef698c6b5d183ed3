/*
 * Provides static properties that return LLBLGen Pro EntityField2 objects for the
 * DraftBudgetToFinanceResult entity. Each one calls EntityFieldFactory.Create with the
 * DraftBudgetToFinanceResultFieldIndex member of the same name and casts the result. Nothing is
 * cached, so each read produces a new factory call and callers can use the fields independently in
 * predicates, sorts or projections.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DraftBudgetToFinanceResultEntity</summary>
	public class DraftBudgetToFinanceResultFields
	{
		/// <summary>Creates a new DraftBudgetToFinanceResultEntity.CounterField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Counter
		{
			// Each read calls the factory anew. Sorting by Counter | SortOperator.Ascending would
			// order rows by this field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.DraftBudgetToFinanceResultFieldIndex.Counter); }
		}
		/// <summary>Creates a new DraftBudgetToFinanceResultEntity.BudIdField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudId
		{
			// BudId comes from DraftBudgetToFinanceResultFieldIndex, not from another entity's
			// index, so it names this entity's field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.DraftBudgetToFinanceResultFieldIndex.BudId); }
		}
		/// <summary>Creates a new DraftBudgetToFinanceResultEntity.BghIdField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BghId
		{
			// The explicit cast throws InvalidCastException if the factory's result is not an
			// EntityField2.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.DraftBudgetToFinanceResultFieldIndex.BghId); }
		}
		/// <summary>Creates a new DraftBudgetToFinanceResultEntity.BtyIdField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtyId
		{
			// The getter is stateless and static, so it needs no instance and no prior call.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.DraftBudgetToFinanceResultFieldIndex.BtyId); }
		}
		/// <summary>Creates a new DraftBudgetToFinanceResultEntity.BudgetFromDateField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudgetFromDate
		{
			// Combining BudgetFromDate and BudgetToDate in a filter requires two predicates, one
			// per field, joined in a predicate expression.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.DraftBudgetToFinanceResultFieldIndex.BudgetFromDate); }
		}
		/// <summary>Creates a new DraftBudgetToFinanceResultEntity.BudgetToDateField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudgetToDate
		{
			// Here the property name and the index member must stay identical; a mismatch would
			// return another field under this name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.DraftBudgetToFinanceResultFieldIndex.BudgetToDate); }
		}
		/// <summary>Creates a new DraftBudgetToFinanceResultEntity.IsBudgetPeriodProvidedField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsBudgetPeriodProvided
		{
			// A comparison such as IsBudgetPeriodProvided == true builds a predicate through
			// LLBLGen's operator overloads rather than a bool.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.DraftBudgetToFinanceResultFieldIndex.IsBudgetPeriodProvided); }
		}
		/// <summary>Creates a new DraftBudgetToFinanceResultEntity.RecordsCntField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecordsCnt
		{
			// This returns the field only. The RecordsCnt value itself arrives through a fetch
			// that includes this field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.DraftBudgetToFinanceResultFieldIndex.RecordsCnt); }
		}		
	}
}
