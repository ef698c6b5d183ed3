using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcSSFTPCreatePRLFundRequests'</summary>
	[Serializable()]
	public partial class ProcSSFTPCreatePRLFundRequestsResultRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcSSFTPCreatePRLFundRequestsResultRow()
		{
		}
		/// <summary> Property for column 'CenterId'</summary>
		public string CenterId { get; set; }
		/// <summary> Property for column 'ClientCoyId'</summary>
		public string ClientCoyId { get; set; }
		/// <summary> Property for column 'ClientID'</summary>
		public string ClientId { get; set; }
		/// <summary> Property for column 'ClientPayName'</summary>
		public string ClientPayName { get; set; }
		/// <summary> Property for column 'ErrorMessage'</summary>
		public string ErrorMessage { get; set; }
		/// <summary> Property for column 'VoucherNo'</summary>
		public string VoucherNo { get; set; }
	}
}
