///////////////////////////////////////////////////////////////
// This is generated code.
///////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated on: 05 February 2025 11:41:42
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary> POCO Class for storing a row of a resultset which matches the result of the stored procedure 'GetOperationalBudgetDetailsPaged'.</summary>
	[Serializable]
	public partial class GetOperationalBudgetDetailsPagedRow
	{
		/// <summary> CTor</summary>
		public GetOperationalBudgetDetailsPagedRow()
		{
		}
		
		/// <summary>Gets / sets values for field: AccountCode</summary>
		public System.String AccountCode { get; set; }
		/// <summary>Gets / sets values for field: actualAmount</summary>
		public System.Nullable<System.Decimal> ActualAmount { get; set; }
		/// <summary>Gets / sets values for field: budgetAmount</summary>
		public System.Nullable<System.Decimal> BudgetAmount { get; set; }
		/// <summary>Gets / sets values for field: budgetYear</summary>
		public System.Nullable<System.Int32> BudgetYear { get; set; }
		/// <summary>Gets / sets values for field: CHDBudgetViewName</summary>
		public System.String ChdBudgetViewName { get; set; }
		/// <summary>Gets / sets values for field: Description</summary>
		public System.String Description { get; set; }
		/// <summary>Gets / sets values for field: IsPosting</summary>
		public System.Nullable<System.Boolean> IsPosting { get; set; }
		/// <summary>Gets / sets values for field: Level</summary>
		public System.Nullable<System.Int32> Level { get; set; }
		/// <summary>Gets / sets values for field: ParentAccountCode</summary>
		public System.String ParentAccountCode { get; set; }
		/// <summary>Gets / sets values for field: TemplateID</summary>
		public System.String TemplateId { get; set; }
		/// <summary>Gets / sets values for field: TemplateSortOrder</summary>
		public System.Nullable<System.Int32> TemplateSortOrder { get; set; }
	}
}
