using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of view 'CalroVikExtractReportResult'</summary>
	[Serializable]
	public class CalroVikExtractReportResultRow
	{
		/// <summary>Initializes a new instance of the <see cref="CalroVikExtractReportResultRow"/> class.</summary>
		public CalroVikExtractReportResultRow()
		{
		}
		/// <summary>Gets / sets value of TypedView field AccountDescription</summary>
		public string AccountDescription { get; set;}

		/// <summary>Gets / sets value of TypedView field AccountId</summary>
		public string AccountId { get; set;}

		/// <summary>Gets / sets value of TypedView field AmountInUsd</summary>
		public System.Nullable<System.Decimal> AmountInUsd { get; set;}

		/// <summary>Gets / sets value of TypedView field AmountInUsdremainingBal</summary>
		public System.Nullable<System.Decimal> AmountInUsdremainingBal { get; set;}

		/// <summary>Gets / sets value of TypedView field CompanyName</summary>
		public string CompanyName { get; set;}

		/// <summary>Gets / sets value of TypedView field CoyId</summary>
		public string CoyId { get; set;}

		/// <summary>Gets / sets value of TypedView field Currency</summary>
		public string Currency { get; set;}

		/// <summary>Gets / sets value of TypedView field GlTransactionDate</summary>
		public System.Nullable<System.DateTime> GlTransactionDate { get; set;}

		/// <summary>Gets / sets value of TypedView field JournalType</summary>
		public string JournalType { get; set;}

		/// <summary>Gets / sets value of TypedView field LedgerText</summary>
		public string LedgerText { get; set;}

		/// <summary>Gets / sets value of TypedView field OriginalAmount</summary>
		public System.Nullable<System.Decimal> OriginalAmount { get; set;}

		/// <summary>Gets / sets value of TypedView field OriginalAmountRemainingBal</summary>
		public System.Nullable<System.Decimal> OriginalAmountRemainingBal { get; set;}

		/// <summary>Gets / sets value of TypedView field PurposeCode</summary>
		public string PurposeCode { get; set;}

		/// <summary>Gets / sets value of TypedView field Reference</summary>
		public string Reference { get; set;}

		/// <summary>Gets / sets value of TypedView field TeamAccountId</summary>
		public string TeamAccountId { get; set;}

		/// <summary>Gets / sets value of TypedView field TeamAcountDescription</summary>
		public string TeamAcountDescription { get; set;}

		/// <summary>Gets / sets value of TypedView field TeamCompanyCode</summary>
		public string TeamCompanyCode { get; set;}

		/// <summary>Gets / sets value of TypedView field TeamVesselCode</summary>
		public string TeamVesselCode { get; set;}

		/// <summary>Gets / sets value of TypedView field VesselName</summary>
		public string VesselName { get; set;}

		/// <summary>Gets / sets value of TypedView field VoucherNo</summary>
		public string VoucherNo { get; set;}

	}
}
