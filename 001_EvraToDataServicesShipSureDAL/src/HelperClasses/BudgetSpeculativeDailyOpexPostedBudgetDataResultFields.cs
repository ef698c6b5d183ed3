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
	/// <summary>the collected fields for the ResultsetFields object BudgetSpeculativeDailyOpexPostedBudgetDataResultFields.</summary>
	public class BudgetSpeculativeDailyOpexPostedBudgetDataResultFields
	{
		/// <summary>AccountCode</summary>
		public static EntityField2 AccountCode
		{
			// These properties follow the
			// BudgetSpeculativeDailyOpexPostedBudgetDataResultFieldIndex enum. Some of its names
			// match the external-data fields, but the index values and types belong to this result
			// set alone.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSpeculativeDailyOpexPostedBudgetDataResultFieldIndex.AccountCode);}
		}
		
		/// <summary>CtdId</summary>
		public static EntityField2 CtdId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSpeculativeDailyOpexPostedBudgetDataResultFieldIndex.CtdId);}
		}
		
		/// <summary>ParentId</summary>
		public static EntityField2 ParentId
		{
			// ParentId, Tree and ViewIdtree come back as plain columns. The getters build no
			// hierarchy, and any parent-child links must be put together by the caller.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSpeculativeDailyOpexPostedBudgetDataResultFieldIndex.ParentId);}
		}
		
		/// <summary>IsPosting</summary>
		public static EntityField2 IsPosting
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSpeculativeDailyOpexPostedBudgetDataResultFieldIndex.IsPosting);}
		}
		
		/// <summary>Tree</summary>
		public static EntityField2 Tree
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSpeculativeDailyOpexPostedBudgetDataResultFieldIndex.Tree);}
		}
		
		/// <summary>IsCrewNode</summary>
		public static EntityField2 IsCrewNode
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSpeculativeDailyOpexPostedBudgetDataResultFieldIndex.IsCrewNode);}
		}
		
		/// <summary>TotalBudget</summary>
		public static EntityField2 TotalBudget
		{
			// TotalBudget is a result column returned as a field definition. These getters do no
			// summing, so the total comes from the query itself.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSpeculativeDailyOpexPostedBudgetDataResultFieldIndex.TotalBudget);}
		}
		
		/// <summary>ViewIdtree</summary>
		public static EntityField2 ViewIdtree
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSpeculativeDailyOpexPostedBudgetDataResultFieldIndex.ViewIdtree);}
		}
		
		/// <summary>ViewId</summary>
		public static EntityField2 ViewId
		{
			// ViewId comes after ViewIdtree here, unlike in the external-data fields. This order
			// follows this result's index enum, so it should not be changed to match the other
			// class.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSpeculativeDailyOpexPostedBudgetDataResultFieldIndex.ViewId);}
		}
	}
}
