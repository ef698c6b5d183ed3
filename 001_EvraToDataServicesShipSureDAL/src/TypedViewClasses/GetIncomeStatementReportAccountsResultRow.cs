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
	/// <summary> POCO Class for storing a row of a resultset which matches the result of the stored procedure 'GetIncomeStatementReportAccounts'.</summary>
	[Serializable]
	public partial class GetIncomeStatementReportAccountsResultRow
	{
		/// <summary> CTor</summary>
		public GetIncomeStatementReportAccountsResultRow()
		{
		}
		
		/// <summary>Gets / sets values for field: AccDescription</summary>
		public System.String AccDescription { get; set; }
		/// <summary>Gets / sets values for field: AccID</summary>
		public System.String AccId { get; set; }
		/// <summary>Gets / sets values for field: CoyCurrency</summary>
		public System.String CoyCurrency { get; set; }
		/// <summary>Gets / sets values for field: CoyName</summary>
		public System.String CoyName { get; set; }
		/// <summary>Gets / sets values for field: CyfinancialAmount</summary>
		public System.Nullable<System.Decimal> CyfinancialAmount { get; set; }
		/// <summary>Gets / sets values for field: CymonthAmount</summary>
		public System.Nullable<System.Decimal> CymonthAmount { get; set; }
		/// <summary>Gets / sets values for field: ExcelRowNumber</summary>
		public System.Nullable<System.Int32> ExcelRowNumber { get; set; }
		/// <summary>Gets / sets values for field: HasCellBorder</summary>
		public System.Boolean HasCellBorder { get; set; }
		/// <summary>Gets / sets values for field: IsAccountCodeLine</summary>
		public System.Boolean IsAccountCodeLine { get; set; }
		/// <summary>Gets / sets values for field: ISAID</summary>
		public System.String IsaId { get; set; }
		/// <summary>Gets / sets values for field: ISAIDForFormula</summary>
		public System.String IsaIdForFormula { get; set; }
		/// <summary>Gets / sets values for field: IsBold</summary>
		public System.Boolean IsBold { get; set; }
		/// <summary>Gets / sets values for field: IsFormulaLine</summary>
		public System.Boolean IsFormulaLine { get; set; }
		/// <summary>Gets / sets values for field: IsPrecededByNewLine</summary>
		public System.Boolean IsPrecededByNewLine { get; set; }
		/// <summary>Gets / sets values for field: PyfinancialAmount</summary>
		public System.Nullable<System.Decimal> PyfinancialAmount { get; set; }
		/// <summary>Gets / sets values for field: PymonthAmount</summary>
		public System.Nullable<System.Decimal> PymonthAmount { get; set; }
		/// <summary>Gets / sets values for field: secquenceNumber</summary>
		public System.Nullable<System.Decimal> SecquenceNumber { get; set; }
	}
}
