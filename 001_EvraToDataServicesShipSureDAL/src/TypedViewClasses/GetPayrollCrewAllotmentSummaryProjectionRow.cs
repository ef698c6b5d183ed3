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
	/// <summary> POCO Class for storing a row of a resultset which matches the result of the stored procedure 'GetPayrollCrewAllotmentSummaryProjection'.</summary>
	[Serializable]
	public partial class GetPayrollCrewAllotmentSummaryProjectionRow
	{
		/// <summary> CTor</summary>
		public GetPayrollCrewAllotmentSummaryProjectionRow()
		{
		}
		
		/// <summary>Gets / sets values for field: accountNumber</summary>
		public System.String AccountNumber { get; set; }
		/// <summary>Gets / sets values for field: allotmentType</summary>
		public System.String AllotmentType { get; set; }
		/// <summary>Gets / sets values for field: bankName</summary>
		public System.String BankName { get; set; }
		/// <summary>Gets / sets values for field: beneficiaryAccountName</summary>
		public System.String BeneficiaryAccountName { get; set; }
		/// <summary>Gets / sets values for field: beneficiaryCurrency</summary>
		public System.String BeneficiaryCurrency { get; set; }
		/// <summary>Gets / sets values for field: transactionDate</summary>
		public System.Nullable<System.DateTime> TransactionDate { get; set; }
		/// <summary>Gets / sets values for field: transactionValue</summary>
		public System.Nullable<System.Decimal> TransactionValue { get; set; }
	}
}
