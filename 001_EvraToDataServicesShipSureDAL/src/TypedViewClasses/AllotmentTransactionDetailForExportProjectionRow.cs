/*
 * Holds one flat row of allotment transaction detail for export. It combines crew, rank, account,
 * bank, sign-on and sign-off dates and amount columns.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'AllotmentTransactionDetailForExport'.</summary>
	[Serializable]
	public class AllotmentTransactionDetailForExportProjectionRow {
		public string AccountCurrency { get;set; }
		
		public string AccountId { get;set; }
		
		public string AccountNumber { get;set; }
		
		public System.Nullable<int> AccountPriority { get;set; }
		
		/// <summary>
		/// Amount and TransactionAmount are separate nullable decimals, and this class does not
		/// derive either one from the other.
		/// </summary>
		public System.Nullable<decimal> Amount { get;set; }
		
		public string BankBranch { get;set; }
		
		public string BankBranchCode { get;set; }
		
		public string BankSortCode { get;set; }
		
		public string BeneficiaryAccountName { get;set; }
		
		public string BeneficiaryBank { get;set; }
		
		public string CrewFirstName { get;set; }
		
		public string CrewId { get;set; }
		
		public string CrewLastName { get;set; }
		
		public string CrewMiddleName { get;set; }
		
		public System.Nullable<bool> IsAddedBySefarer { get;set; }
		
		public System.Nullable<bool> IsFixedAllotment { get;set; }
		
		public string RankDescription { get;set; }
		
		public string RankId { get;set; }
		
		/// <summary>
		/// RankSequenceNumber is a nullable int; under Comparer&lt;int?&gt;.Default a null value
		/// sorts before every number.
		/// </summary>
		public System.Nullable<int> RankSequenceNumber { get;set; }
		
		public string RankShortCode { get;set; }
		
		/// <summary>
		/// SasId is a nullable int while SetId is a string, so the two cannot be swapped for each
		/// other.
		/// </summary>
		public System.Nullable<int> SasId { get;set; }
		
		public string SetId { get;set; }
		
		/// <summary>
		/// SignOffDate and SignOnDate are independent nullable dates, and nothing here checks that
		/// one falls after the other.
		/// </summary>
		public System.Nullable<System.DateTime> SignOffDate { get;set; }
		
		public System.Nullable<System.DateTime> SignOnDate { get;set; }
		
		public System.Nullable<System.DateTime> SubmittedDate { get;set; }
		
		public System.Nullable<decimal> TransactionAmount { get;set; }
		
		public string TransactionStatus { get;set; }
	}
}
