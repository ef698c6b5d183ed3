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
	/// <summary>the collected fields for the ResultsetFields object BudgetSummaryDataProjectionFields.</summary>
	public class BudgetSummaryDataProjectionFields
	{
		/// <summary>AccountCode</summary>
		public static EntityField2 AccountCode
		{
			// Each access builds a new EntityField2 from BudgetSummaryDataProjectionFieldIndex. If
			// a caller sets an alias or an aggregate on the returned field, that change applies
			// only to that one instance.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSummaryDataProjectionFieldIndex.AccountCode);}
		}
		
		/// <summary>ParentId</summary>
		public static EntityField2 ParentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSummaryDataProjectionFieldIndex.ParentId);}
		}
		
		/// <summary>CtdId</summary>
		public static EntityField2 CtdId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSummaryDataProjectionFieldIndex.CtdId);}
		}
		
		/// <summary>CtdDescription</summary>
		public static EntityField2 CtdDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSummaryDataProjectionFieldIndex.CtdDescription);}
		}
		
		/// <summary>Amount</summary>
		public static EntityField2 Amount
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSummaryDataProjectionFieldIndex.Amount);}
		}
		
		/// <summary>Year</summary>
		public static EntityField2 Year
		{
			// Year and BudgetMonth are two separate fields. The getters do not combine them into a
			// date, and they do not check ranges.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSummaryDataProjectionFieldIndex.Year);}
		}
		
		/// <summary>BudgetMonth</summary>
		public static EntityField2 BudgetMonth
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSummaryDataProjectionFieldIndex.BudgetMonth);}
		}
		
		/// <summary>CtdSeq</summary>
		public static EntityField2 CtdSeq
		{
			// CtdSeq is returned as a plain column. These getters apply no sort order to it.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSummaryDataProjectionFieldIndex.CtdSeq);}
		}
		
		/// <summary>LowCost</summary>
		public static EntityField2 LowCost
		{
			// LowCost, HighCost and AvgCost are only exposed here as columns. These getters do not
			// compute them or enforce any ordering such as low being no more than high.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSummaryDataProjectionFieldIndex.LowCost);}
		}
		
		/// <summary>HighCost</summary>
		public static EntityField2 HighCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSummaryDataProjectionFieldIndex.HighCost);}
		}
		
		/// <summary>AvgCost</summary>
		public static EntityField2 AvgCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSummaryDataProjectionFieldIndex.AvgCost);}
		}
	}
}
