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
	/// <summary> POCO Class for storing a row of a resultset which matches the result of the stored procedure 'GetPayrollCrewTotalEarningAndDeductionDetailByPayID'.</summary>
	[Serializable]
	public partial class GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultRow
	{
		/// <summary> CTor</summary>
		public GetPayrollCrewTotalEarningAndDeductionDetailByPayIdresultRow()
		{
		}
		
		/// <summary>Gets / sets values for field: contribution</summary>
		public System.Nullable<System.Decimal> Contribution { get; set; }
		/// <summary>Gets / sets values for field: deduction</summary>
		public System.Nullable<System.Decimal> Deduction { get; set; }
		/// <summary>Gets / sets values for field: earnings</summary>
		public System.Nullable<System.Decimal> Earnings { get; set; }
		/// <summary>Gets / sets values for field: estContractualEarning</summary>
		public System.Nullable<System.Decimal> EstContractualEarning { get; set; }
		/// <summary>Gets / sets values for field: expenses</summary>
		public System.Nullable<System.Decimal> Expenses { get; set; }
		/// <summary>Gets / sets values for field: PayID</summary>
		public System.String PayId { get; set; }
		/// <summary>Gets / sets values for field: PPCId</summary>
		public System.String PpcId { get; set; }
	}
}
