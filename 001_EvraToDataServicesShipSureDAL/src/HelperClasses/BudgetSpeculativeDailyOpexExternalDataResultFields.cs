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
	/// <summary>the collected fields for the ResultsetFields object BudgetSpeculativeDailyOpexExternalDataResultFields.</summary>
	public class BudgetSpeculativeDailyOpexExternalDataResultFields
	{
		/// <summary>BbtId</summary>
		public static EntityField2 BbtId
		{
			// The property order follows the
			// BudgetSpeculativeDailyOpexExternalDataResultFieldIndex enum. Adding or reordering
			// columns means regenerating both this class and the enum together, or the indexes
			// will point at the wrong columns.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSpeculativeDailyOpexExternalDataResultFieldIndex.BbtId);}
		}
		
		/// <summary>BbtName</summary>
		public static EntityField2 BbtName
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSpeculativeDailyOpexExternalDataResultFieldIndex.BbtName);}
		}
		
		/// <summary>CtdId</summary>
		public static EntityField2 CtdId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSpeculativeDailyOpexExternalDataResultFieldIndex.CtdId);}
		}
		
		/// <summary>AccId</summary>
		public static EntityField2 AccId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSpeculativeDailyOpexExternalDataResultFieldIndex.AccId);}
		}
		
		/// <summary>Cost</summary>
		public static EntityField2 Cost
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSpeculativeDailyOpexExternalDataResultFieldIndex.Cost);}
		}
		
		/// <summary>IsCrewNode</summary>
		public static EntityField2 IsCrewNode
		{
			// IsCrewNode is also defined, under the same name, on the posted-budget result fields.
			// The two are still separate fields bound to different index enums, so they cannot be
			// swapped when building a query for one result set.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSpeculativeDailyOpexExternalDataResultFieldIndex.IsCrewNode);}
		}
		
		/// <summary>ViewId</summary>
		public static EntityField2 ViewId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSpeculativeDailyOpexExternalDataResultFieldIndex.ViewId);}
		}
		
		/// <summary>ViewIdtree</summary>
		public static EntityField2 ViewIdtree
		{
			// ViewId and ViewIdtree are separate indexes. Reading one never returns the other's
			// value.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetSpeculativeDailyOpexExternalDataResultFieldIndex.ViewIdtree);}
		}
	}
}
