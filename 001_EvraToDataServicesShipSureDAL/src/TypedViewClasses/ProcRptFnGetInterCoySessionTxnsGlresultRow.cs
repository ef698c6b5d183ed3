using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcRptFnGetInterCoySessionTxnsGlresult'</summary>
	[Serializable()]
	public partial class ProcRptFnGetInterCoySessionTxnsGlresultRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcRptFnGetInterCoySessionTxnsGlresultRow()
		{
		}
		/// <summary> Property for column 'AccId'</summary>
		public string AccId { get; set; }
		/// <summary> Property for column 'Amount'</summary>
		public decimal Amount { get; set; }
		/// <summary> Property for column 'CmpGCode'</summary>
		public string CmpGcode { get; set; }
		/// <summary> Property for column 'CmpHoldingcoy'</summary>
		public string CmpHoldingcoy { get; set; }
		/// <summary> Property for column 'CmpName'</summary>
		public string CmpName { get; set; }
		/// <summary> Property for column 'CoyCurr'</summary>
		public string CoyCurr { get; set; }
		/// <summary> Property for column 'CoyGCode'</summary>
		public string CoyGCode { get; set; }
		/// <summary> Property for column 'CoyHoldingcoy'</summary>
		public string CoyHoldingcoy { get; set; }
		/// <summary> Property for column 'CoyName'</summary>
		public string CoyName { get; set; }
		/// <summary> Property for column 'Curr'</summary>
		public string Curr { get; set; }
		/// <summary> Property for column 'GltAmountBase'</summary>
		public System.Nullable<decimal> GltAmountBase { get; set; }
		/// <summary> Property for column 'InvCoyId'</summary>
		public string InvcoyId { get; set; }
		/// <summary> Property for column 'PayeeCoyId'</summary>
		public string PayeecoyId { get; set; }
		/// <summary> Property for column 'voucher'</summary>
		public string Voucher { get; set; }
	}
}
