using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Plain object to hold a row returned from Stored procedure ProcFNGetPFBunkerUsageInvResult</summary>
	[Serializable]
	public class ProcFNGetPFBunkerUsageInvResultRow
	{
		/// <summary>CTOR</summary>
		public ProcFNGetPFBunkerUsageInvResultRow()
		{
		}
		
		/// <summary>Property for column Amount</summary>
		public Nullable<Decimal> Amount { get; set; }
		
		/// <summary>Property for column CoyCurr</summary>
		public string CoyCurr { get; set; }
		
		/// <summary>Property for column CoyId</summary>
		public string CoyId { get; set; }
		
		/// <summary>Property for column Currency</summary>
		public string Currency { get; set; }
		
		/// <summary>Property for column DataLoyVoucherNumber</summary>
		public string DataLoyVoucherNumber { get; set; }
		
		/// <summary>Property for column FunctionalAmount</summary>
		public Nullable<Decimal> FunctionalAmount { get; set; }
		
		/// <summary>Property for column GelErrDesc</summary>
		public string GelErrDesc { get; set; }
		
		/// <summary>Property for column Inhtext</summary>
		public string Inhtext { get; set; }
		
		/// <summary>Property for column RecordDate</summary>
		public Nullable<DateTime> RecordDate { get; set; }
		
		/// <summary>Property for column Vessel</summary>
		public string Vessel { get; set; }
		
		/// <summary>Property for column VesselName</summary>
		public string VesselName { get; set; }
		
		/// <summary>Property for column VoucherNumber</summary>
		public string VoucherNumber { get; set; }
		
		/// <summary>Property for column Voyage</summary>
		public string Voyage { get; set; }
	}
}
