using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Plain object to hold a row returned from Stored procedure ProcFNRCDrillDownByLevelResult</summary>
	[Serializable]
	public class ProcFNRCDrillDownByLevelResultRow
	{
		/// <summary>CTOR</summary>
		public ProcFNRCDrillDownByLevelResultRow()
		{
		}
		
		/// <summary>Property for column Account</summary>
		public string Account { get; set; }
		
		/// <summary>Property for column AccountDesc</summary>
		public string AccountDesc { get; set; }
		
		/// <summary>Property for column AccountLevel</summary>
		public Nullable<Int32> AccountLevel { get; set; }
		
		/// <summary>Property for column Accrual</summary>
		public Nullable<Decimal> Accrual { get; set; }
		
		/// <summary>Property for column Actual</summary>
		public Nullable<Decimal> Actual { get; set; }
		
		/// <summary>Property for column Budget</summary>
		public Nullable<Decimal> Budget { get; set; }
		
		/// <summary>Property for column Parent1Acc</summary>
		public string Parent1Acc { get; set; }
		
		/// <summary>Property for column Parent2Acc</summary>
		public string Parent2Acc { get; set; }
		
		/// <summary>Property for column Parent3Acc</summary>
		public string Parent3Acc { get; set; }
		
		/// <summary>Property for column Poaccrual</summary>
		public Nullable<Decimal> Poaccrual { get; set; }
		
		/// <summary>Property for column Pototal</summary>
		public Nullable<Decimal> Pototal { get; set; }
		
		/// <summary>Property for column Povariance</summary>
		public Nullable<Decimal> Povariance { get; set; }
		
		/// <summary>Property for column ReportCurrency</summary>
		public string ReportCurrency { get; set; }
		
		/// <summary>Property for column Total</summary>
		public Nullable<Decimal> Total { get; set; }
		
		/// <summary>Property for column Variance</summary>
		public Nullable<Decimal> Variance { get; set; }
		
		/// <summary>Property for column VariancePercentage</summary>
		public Nullable<Decimal> VariancePercentage { get; set; }
		
		/// <summary>Property for column YearlyBudget</summary>
		public Nullable<Decimal> YearlyBudget { get; set; }
		
		/// <summary>Property for column YearlyVariance</summary>
		public Nullable<Decimal> YearlyVariance { get; set; }
		
		/// <summary>Property for column YearlyVariancePercentage</summary>
		public Nullable<Decimal> YearlyVariancePercentage { get; set; }
	}
}
