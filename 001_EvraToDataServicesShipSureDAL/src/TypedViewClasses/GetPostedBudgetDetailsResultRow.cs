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
	/// <summary> POCO Class for storing a row of a resultset which matches the result of the stored procedure 'GetPostedBudgetDetails'.</summary>
	[Serializable]
	public partial class GetPostedBudgetDetailsResultRow
	{
		/// <summary> CTor</summary>
		public GetPostedBudgetDetailsResultRow()
		{
		}
		
		/// <summary>Gets / sets values for field: BudgetType</summary>
		public System.String BudgetType { get; set; }
		/// <summary>Gets / sets values for field: TotalActual</summary>
		public System.Nullable<System.Decimal> TotalActual { get; set; }
		/// <summary>Gets / sets values for field: TotalBudget</summary>
		public System.Nullable<System.Decimal> TotalBudget { get; set; }
	}
}
