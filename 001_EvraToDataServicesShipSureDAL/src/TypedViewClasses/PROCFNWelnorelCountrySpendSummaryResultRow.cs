using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Plain object to hold a row returned from Stored procedure PROCFNWelnorelCountrySpendSummaryResult</summary>
	[Serializable]
	public class PROCFNWelnorelCountrySpendSummaryResultRow
	{
		/// <summary>CTOR</summary>
		public PROCFNWelnorelCountrySpendSummaryResultRow()
		{
		}
		
		/// <summary>Property for column CountryName</summary>
		public string CountryName { get; set; }
		
		/// <summary>Property for column CoyId</summary>
		public string CoyId { get; set; }
		
		/// <summary>Property for column TotalBase</summary>
		public Nullable<Decimal> TotalBase { get; set; }
		
		/// <summary>Property for column Year</summary>
		public Nullable<Int32> Year { get; set; }
	}
}
