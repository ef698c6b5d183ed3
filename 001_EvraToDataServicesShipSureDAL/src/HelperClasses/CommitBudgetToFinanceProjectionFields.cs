///////////////////////////////////////////////////////////////
// This is generated code. This code is generated on a per table basis.
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//
// Please build the solution after the code has been regenerated.
///////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>the collected fields for the ResultsetFields object CommitBudgetToFinanceProjectionFields.</summary>
	public class CommitBudgetToFinanceProjectionFields
	{
		/// <summary>Counter</summary>
		public static EntityField2 Counter
		{
			// Counter and RecordsCnt are both result columns. The getters do not count rows, so
			// the values come from the query.
			get { return (EntityField2)EntityFieldFactory.Create(CommitBudgetToFinanceProjectionFieldIndex.Counter);}
		}
		
		/// <summary>BudId</summary>
		public static EntityField2 BudId
		{
			// BudId, BghId and BtyId are separate id columns, each bound to its own index.
			// Swapping the enum members would project the wrong id without a compile error.
			get { return (EntityField2)EntityFieldFactory.Create(CommitBudgetToFinanceProjectionFieldIndex.BudId);}
		}
		
		/// <summary>BghId</summary>
		public static EntityField2 BghId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CommitBudgetToFinanceProjectionFieldIndex.BghId);}
		}
		
		/// <summary>BtyId</summary>
		public static EntityField2 BtyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CommitBudgetToFinanceProjectionFieldIndex.BtyId);}
		}
		
		/// <summary>BudgetFromDate</summary>
		public static EntityField2 BudgetFromDate
		{
			// BudgetFromDate, BudgetToDate and IsBudgetPeriodProvided are separate fields. Nothing
			// here checks that the dates are in order or matches the flag against null dates.
			get { return (EntityField2)EntityFieldFactory.Create(CommitBudgetToFinanceProjectionFieldIndex.BudgetFromDate);}
		}
		
		/// <summary>BudgetToDate</summary>
		public static EntityField2 BudgetToDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CommitBudgetToFinanceProjectionFieldIndex.BudgetToDate);}
		}
		
		/// <summary>IsBudgetPeriodProvided</summary>
		public static EntityField2 IsBudgetPeriodProvided
		{
			get { return (EntityField2)EntityFieldFactory.Create(CommitBudgetToFinanceProjectionFieldIndex.IsBudgetPeriodProvided);}
		}
		
		/// <summary>RecordsCnt</summary>
		public static EntityField2 RecordsCnt
		{
			get { return (EntityField2)EntityFieldFactory.Create(CommitBudgetToFinanceProjectionFieldIndex.RecordsCnt);}
		}
	}
}
