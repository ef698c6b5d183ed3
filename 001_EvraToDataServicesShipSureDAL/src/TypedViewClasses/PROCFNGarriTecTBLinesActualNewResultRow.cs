using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Plain object to hold a row returned from Stored procedure PROCFNGarriTecTBLinesActualNewResult</summary>
	[Serializable]
	public class PROCFNGarriTecTBLinesActualNewResultRow
	{
		/// <summary>CTOR</summary>
		public PROCFNGarriTecTBLinesActualNewResultRow()
		{
		}
		
		/// <summary>Property for column AmountUsd</summary>
		public string AmountUsd { get; set; }
		
		/// <summary>Property for column PostingDate</summary>
		public string PostingDate { get; set; }
		
		/// <summary>Property for column ReferenceForImagesDrillDown</summary>
		public string ReferenceForImagesDrillDown { get; set; }
		
		/// <summary>Property for column SourceDocumentReference</summary>
		public string SourceDocumentReference { get; set; }
		
		/// <summary>Property for column TransactionText</summary>
		public string TransactionText { get; set; }
		
		/// <summary>Property for column VoucherNo</summary>
		public string VoucherNo { get; set; }
	}
}
