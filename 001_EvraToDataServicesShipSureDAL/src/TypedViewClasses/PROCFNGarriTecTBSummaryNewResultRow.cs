using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Plain object to hold a row returned from Stored procedure PROCFNGarriTecTBSummaryNewResult</summary>
	[Serializable]
	public class PROCFNGarriTecTBSummaryNewResultRow
	{
		/// <summary>CTOR</summary>
		public PROCFNGarriTecTBSummaryNewResultRow()
		{
		}
		
		/// <summary>Property for column AccId</summary>
		public string AccId { get; set; }
		
		/// <summary>Property for column BalCf</summary>
		public Nullable<Decimal> BalCf { get; set; }
		
		/// <summary>Property for column BalOrig</summary>
		public Nullable<Decimal> BalOrig { get; set; }
		
		/// <summary>Property for column ChdDesc</summary>
		public string ChdDesc { get; set; }
		
		/// <summary>Property for column Openbal</summary>
		public Nullable<Decimal> Openbal { get; set; }
		
		/// <summary>Property for column PerAccrual</summary>
		public Nullable<Decimal> PerAccrual { get; set; }
		
		/// <summary>Property for column PerBal</summary>
		public Nullable<Decimal> PerBal { get; set; }
	}
}
