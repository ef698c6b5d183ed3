using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of view 'TravelInterfaceBatchListResult'</summary>
	[Serializable]
	public class TravelInterfaceBatchListResultRow
	{
		/// <summary>Initializes a new instance of the <see cref="TravelInterfaceBatchListResultRow"/> class.</summary>
		public TravelInterfaceBatchListResultRow()
		{
		}
		/// <summary>Gets / sets value of TypedView field Account</summary>
		public string Account { get; set;}

		/// <summary>Gets / sets value of TypedView field Amount</summary>
		public System.Nullable<System.Decimal> Amount { get; set;}

		/// <summary>Gets / sets value of TypedView field BaseAmountUsd</summary>
		public System.Nullable<System.Decimal> BaseAmountUsd { get; set;}

		/// <summary>Gets / sets value of TypedView field Currency</summary>
		public string Currency { get; set;}

		/// <summary>Gets / sets value of TypedView field GltId</summary>
		public string GltId { get; set;}

		/// <summary>Gets / sets value of TypedView field InhVoucher</summary>
		public string InhVoucher { get; set;}

		/// <summary>Gets / sets value of TypedView field InvoiceNo</summary>
		public string InvoiceNo { get; set;}

		/// <summary>Gets / sets value of TypedView field TravelVoucher</summary>
		public string TravelVoucher { get; set;}

	}
}
