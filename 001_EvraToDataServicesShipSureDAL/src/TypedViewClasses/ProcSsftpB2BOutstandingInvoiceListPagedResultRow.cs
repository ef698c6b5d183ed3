using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcSsftpB2BOutstandingInvoiceListPaged'</summary>
	[Serializable()]
	public partial class ProcSsftpB2BOutstandingInvoiceListPagedResultRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcSsftpB2BOutstandingInvoiceListPagedResultRow()
		{
		}
		/// <summary> Property for column 'coyId'</summary>
		public string CoyId { get; set; }
		/// <summary> Property for column 'curId'</summary>
		public string CurId { get; set; }
		/// <summary> Property for column 'invoiceDate'</summary>
		public System.Nullable<System.DateTime> InvoiceDate { get; set; }
		/// <summary> Property for column 'isProformaInvoice'</summary>
		public System.Nullable<bool> IsProformaInvoice { get; set; }
		/// <summary> Property for column 'ordOrderNo'</summary>
		public string OrdOrderNo { get; set; }
		/// <summary> Property for column 'status'</summary>
		public System.Nullable<short> Status { get; set; }
		/// <summary> Property for column 'supRef'</summary>
		public string SupRef { get; set; }
		/// <summary> Property for column 'total'</summary>
		public System.Nullable<decimal> Total { get; set; }
		/// <summary> Property for column 'TotalRecords'</summary>
		public System.Nullable<int> TotalRecords { get; set; }
		/// <summary> Property for column 'VesselName'</summary>
		public string VesselName { get; set; }
	}
}
