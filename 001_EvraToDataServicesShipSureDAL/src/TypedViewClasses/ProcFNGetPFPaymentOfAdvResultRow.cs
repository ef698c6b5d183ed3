using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Plain object to hold a row returned from Stored procedure ProcFNGetPFPaymentOfAdvResult</summary>
	[Serializable]
	public class ProcFNGetPFPaymentOfAdvResultRow
	{
		/// <summary>CTOR</summary>
		public ProcFNGetPFPaymentOfAdvResultRow()
		{
		}
		
		/// <summary>Property for column AccId</summary>
		public string AccId { get; set; }
		
		/// <summary>Property for column Agent</summary>
		public string Agent { get; set; }
		
		/// <summary>Property for column Amount</summary>
		public Nullable<Decimal> Amount { get; set; }
		
		/// <summary>Property for column ChdDesc</summary>
		public string ChdDesc { get; set; }
		
		/// <summary>Property for column CoyId</summary>
		public string CoyId { get; set; }
		
		/// <summary>Property for column Currency</summary>
		public string Currency { get; set; }
		
		/// <summary>Property for column DateTran</summary>
		public Nullable<DateTime> DateTran { get; set; }
		
		/// <summary>Property for column GltId</summary>
		public string GltId { get; set; }
		
		/// <summary>Property for column JrnShortDesc</summary>
		public string JrnShortDesc { get; set; }
		
		/// <summary>Property for column Rate</summary>
		public Nullable<Decimal> Rate { get; set; }
		
		/// <summary>Property for column VesselName</summary>
		public string VesselName { get; set; }
		
		/// <summary>Property for column VoucherNumber</summary>
		public string VoucherNumber { get; set; }
		
		/// <summary>Property for column Voyage</summary>
		public string Voyage { get; set; }
	}
}
