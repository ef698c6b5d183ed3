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
	/// <summary>the collected fields for the ResultsetFields object BudgetGetTechnicalSplitupCostListByBudgetResultFields.</summary>
	public class BudgetGetTechnicalSplitupCostListByBudgetResultFields
	{
		/// <summary>CostId</summary>
		public static EntityField2 CostId
		{
			// Each getter calls the factory on every access, so every read returns a new field
			// object; changing an alias or expression on one result does not affect later reads.
			// The index enum member must match this property's name and position in the result
			// set.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetGetTechnicalSplitupCostListByBudgetResultFieldIndex.CostId);}
		}
		
		/// <summary>CtsName</summary>
		public static EntityField2 CtsName
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetGetTechnicalSplitupCostListByBudgetResultFieldIndex.CtsName);}
		}
		
		/// <summary>CtsDetail</summary>
		public static EntityField2 CtsDetail
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetGetTechnicalSplitupCostListByBudgetResultFieldIndex.CtsDetail);}
		}
		
		/// <summary>Quantity</summary>
		public static EntityField2 Quantity
		{
			// Quantity, UnitCost and TotalCost are separate columns of the result. The getter does
			// not derive TotalCost from the other two, so any arithmetic link between them comes
			// from the query.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetGetTechnicalSplitupCostListByBudgetResultFieldIndex.Quantity);}
		}
		
		/// <summary>UnitCost</summary>
		public static EntityField2 UnitCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetGetTechnicalSplitupCostListByBudgetResultFieldIndex.UnitCost);}
		}
		
		/// <summary>TotalCost</summary>
		public static EntityField2 TotalCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetGetTechnicalSplitupCostListByBudgetResultFieldIndex.TotalCost);}
		}
		
		/// <summary>Remark</summary>
		public static EntityField2 Remark
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetGetTechnicalSplitupCostListByBudgetResultFieldIndex.Remark);}
		}
		
		/// <summary>Size</summary>
		public static EntityField2 Size
		{
			// The cast to EntityField2 assumes the factory builds the adapter field type for this
			// index. If the factory returns another field type, this getter throws an
			// InvalidCastException at runtime.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetGetTechnicalSplitupCostListByBudgetResultFieldIndex.Size);}
		}
	}
}
