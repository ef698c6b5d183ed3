/*
 * Holds one row of currency rate history by year and month, as read from the projection.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'AccCurrencyHistoryByYear'.</summary>
	[Serializable]
	public class AccCurrencyHistoryByYearResultRow {
		/// <summary>
		/// float holds only about seven significant digits, and null stands for a rate with no
		/// value.
		/// </summary>
		public System.Nullable<float> ClosingRate { get;set; }
		
		public string Currency { get;set; }
		
		public string CurrencyDescription { get;set; }
		
		public System.Nullable<float> OpeningRate { get;set; }
		
		/// <summary>
		/// RateMonth is free text and is never parsed, while RateYear is a nullable int.
		/// </summary>
		public string RateMonth { get;set; }
		
		public System.Nullable<int> RateYear { get;set; }
	}
}
