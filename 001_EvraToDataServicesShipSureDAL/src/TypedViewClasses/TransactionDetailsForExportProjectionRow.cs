using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of view 'TransactionDetailsForExportProjection'</summary>
	[Serializable]
	public class TransactionDetailsForExportProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="TransactionDetailsForExportProjectionRow"/> class.</summary>
		public TransactionDetailsForExportProjectionRow()
		{
		}
		/// <summary>Gets / sets value of TypedView field Amount</summary>
		public System.Nullable<System.Decimal> Amount { get; set;}

		/// <summary>Gets / sets value of TypedView field Comments</summary>
		public string Comments { get; set;}

		/// <summary>Gets / sets value of TypedView field Currency</summary>
		public string Currency { get; set;}

		/// <summary>Gets / sets value of TypedView field Nationality</summary>
		public string Nationality { get; set;}

		/// <summary>Gets / sets value of TypedView field OnBoardDays</summary>
		public System.Nullable<System.Int32> OnBoardDays { get; set;}

		/// <summary>Gets / sets value of TypedView field PayEndDate</summary>
		public System.Nullable<System.DateTime> PayEndDate { get; set;}

		/// <summary>Gets / sets value of TypedView field PayItemName</summary>
		public string PayItemName { get; set;}

		/// <summary>Gets / sets value of TypedView field PayStartDate</summary>
		public System.Nullable<System.DateTime> PayStartDate { get; set;}

		/// <summary>Gets / sets value of TypedView field Pcn</summary>
		public string Pcn { get; set;}

		/// <summary>Gets / sets value of TypedView field RankCategory</summary>
		public string RankCategory { get; set;}

		/// <summary>Gets / sets value of TypedView field RankShortCode</summary>
		public string RankShortCode { get; set;}

		/// <summary>Gets / sets value of TypedView field Rate</summary>
		public System.Nullable<System.Decimal> Rate { get; set;}

		/// <summary>Gets / sets value of TypedView field SeafarerName</summary>
		public string SeafarerName { get; set;}

		/// <summary>Gets / sets value of TypedView field VesselName</summary>
		public string VesselName { get; set;}

	}
}
