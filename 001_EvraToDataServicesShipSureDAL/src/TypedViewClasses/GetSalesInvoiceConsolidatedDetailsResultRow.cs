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
	/// <summary> POCO Class for storing a row of a resultset which matches the result of the stored procedure 'GetSalesInvoiceConsolidatedDetails'.</summary>
	[Serializable]
	public partial class GetSalesInvoiceConsolidatedDetailsResultRow
	{
		/// <summary> CTor</summary>
		public GetSalesInvoiceConsolidatedDetailsResultRow()
		{
		}
		
		/// <summary>Gets / sets values for field: COYID</summary>
		public System.String CoyId { get; set; }
		/// <summary>Gets / sets values for field: COYName</summary>
		public System.String CoyName { get; set; }
		/// <summary>Gets / sets values for field: CurrencyID</summary>
		public System.String CurrencyId { get; set; }
		/// <summary>Gets / sets values for field: DestinationCompanyID</summary>
		public System.String DestinationCompanyId { get; set; }
		/// <summary>Gets / sets values for field: DestinationCompanyName</summary>
		public System.String DestinationCompanyName { get; set; }
		/// <summary>Gets / sets values for field: DetailsCount</summary>
		public System.Nullable<System.Int32> DetailsCount { get; set; }
		/// <summary>Gets / sets values for field: DocumentEttId</summary>
		public System.String DocumentEttId { get; set; }
		/// <summary>Gets / sets values for field: DocumentID</summary>
		public System.String DocumentId { get; set; }
		/// <summary>Gets / sets values for field: DueDate</summary>
		public System.Nullable<System.DateTime> DueDate { get; set; }
		/// <summary>Gets / sets values for field: FuncOutstandingAmt</summary>
		public System.Nullable<System.Decimal> FuncOutstandingAmt { get; set; }
		/// <summary>Gets / sets values for field: FunctionalAmount</summary>
		public System.Nullable<System.Decimal> FunctionalAmount { get; set; }
		/// <summary>Gets / sets values for field: INHAPTYPE</summary>
		public System.String InhAptype { get; set; }
		/// <summary>Gets / sets values for field: INHID</summary>
		public System.String InhId { get; set; }
		/// <summary>Gets / sets values for field: INHOrder</summary>
		public System.String InhOrder { get; set; }
		/// <summary>Gets / sets values for field: INHText</summary>
		public System.String InhText { get; set; }
		/// <summary>Gets / sets values for field: INHVoucher</summary>
		public System.String InhVoucher { get; set; }
		/// <summary>Gets / sets values for field: InvoiceAmount</summary>
		public System.Nullable<System.Decimal> InvoiceAmount { get; set; }
		/// <summary>Gets / sets values for field: InvoiceDate</summary>
		public System.Nullable<System.DateTime> InvoiceDate { get; set; }
		/// <summary>Gets / sets values for field: InvoiceNumber</summary>
		public System.String InvoiceNumber { get; set; }
		/// <summary>Gets / sets values for field: JournalType</summary>
		public System.String JournalType { get; set; }
		/// <summary>Gets / sets values for field: MaxAccountNumber</summary>
		public System.String MaxAccountNumber { get; set; }
		/// <summary>Gets / sets values for field: OutstandingAmt</summary>
		public System.Nullable<System.Decimal> OutstandingAmt { get; set; }
		/// <summary>Gets / sets values for field: PaidDate</summary>
		public System.Nullable<System.DateTime> PaidDate { get; set; }
		/// <summary>Gets / sets values for field: PayRunNo</summary>
		public System.String PayRunNo { get; set; }
		/// <summary>Gets / sets values for field: PostDate</summary>
		public System.Nullable<System.DateTime> PostDate { get; set; }
		/// <summary>Gets / sets values for field: Status</summary>
		public System.String Status { get; set; }
		/// <summary>Gets / sets values for field: StatusCode</summary>
		public System.Nullable<System.Int32> StatusCode { get; set; }
		/// <summary>Gets / sets values for field: TotalRecords</summary>
		public System.Nullable<System.Int32> TotalRecords { get; set; }
		/// <summary>Gets / sets values for field: VATAmount</summary>
		public System.Nullable<System.Decimal> Vatamount { get; set; }
	}
}
