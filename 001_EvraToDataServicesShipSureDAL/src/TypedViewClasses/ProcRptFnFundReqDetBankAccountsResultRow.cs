using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcRptFnFundReqDetBankAccounts'</summary>
	[Serializable()]
	public partial class ProcRptFnFundReqDetBankAccountsResultRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcRptFnFundReqDetBankAccountsResultRow()
		{
		}
		/// <summary> Property for column 'aaseriesAccBal'</summary>
		public System.Nullable<decimal> AaseriesAccBal { get; set; }
		/// <summary> Property for column 'accAmount'</summary>
		public System.Nullable<decimal> AccAmount { get; set; }
		/// <summary> Property for column 'accId'</summary>
		public string AccId { get; set; }
		/// <summary> Property for column 'accrualPercentage'</summary>
		public System.Nullable<decimal> AccrualPercentage { get; set; }
		/// <summary> Property for column 'bank'</summary>
		public string Bank { get; set; }
		/// <summary> Property for column 'bankAcc'</summary>
		public string BankAcc { get; set; }
		/// <summary> Property for column 'bankAccName'</summary>
		public string BankAccName { get; set; }
		/// <summary> Property for column 'bankBalance'</summary>
		public System.Nullable<decimal> BankBalance { get; set; }
		/// <summary> Property for column 'bdgSplitType'</summary>
		public string BdgSplitType { get; set; }
		/// <summary> Property for column 'budgetDays'</summary>
		public System.Nullable<int> BudgetDays { get; set; }
		/// <summary> Property for column 'coyCur'</summary>
		public string CoyCur { get; set; }
		/// <summary> Property for column 'endDate'</summary>
		public System.Nullable<System.DateTime> EndDate { get; set; }
		/// <summary> Property for column 'extraOrdItem'</summary>
		public System.Nullable<decimal> ExtraOrdItem { get; set; }
		/// <summary> Property for column 'floatInc'</summary>
		public System.Nullable<decimal> FloatInc { get; set; }
		/// <summary> Property for column 'fundReqTypeId'</summary>
		public string FundReqTypeId { get; set; }
		/// <summary> Property for column 'generatedOn'</summary>
		public System.Nullable<System.DateTime> GeneratedOn { get; set; }
		/// <summary> Property for column 'iban'</summary>
		public string Iban { get; set; }
		/// <summary> Property for column 'intervessAmt'</summary>
		public System.Nullable<decimal> IntervessAmt { get; set; }
		/// <summary> Property for column 'intervessAsAtDate'</summary>
		public System.Nullable<System.DateTime> IntervessAsAtDate { get; set; }
		/// <summary> Property for column 'isInDraftState'</summary>
		public System.Nullable<bool> IsInDraftState { get; set; }
		/// <summary> Property for column 'isOverrideBudgetPeriod'</summary>
		public System.Nullable<bool> IsOverrideBudgetPeriod { get; set; }
		/// <summary> Property for column 'logo1'</summary>
		public byte[] Logo1 { get; set; }
		/// <summary> Property for column 'logo2'</summary>
		public byte[] Logo2 { get; set; }
		/// <summary> Property for column 'overrideBdgDays'</summary>
		public System.Nullable<int> OverrideBdgDays { get; set; }
		/// <summary> Property for column 'overrideBudget'</summary>
		public System.Nullable<decimal> OverrideBudget { get; set; }
		/// <summary> Property for column 'ownersAmt'</summary>
		public System.Nullable<decimal> OwnersAmt { get; set; }
		/// <summary> Property for column 'ownersAsAtDate'</summary>
		public System.Nullable<System.DateTime> OwnersAsAtDate { get; set; }
		/// <summary> Property for column 'paccountDesc'</summary>
		public string PaccountDesc { get; set; }
		/// <summary> Property for column 'poaccruals'</summary>
		public System.Nullable<decimal> Poaccruals { get; set; }
		/// <summary> Property for column 'startDate'</summary>
		public System.Nullable<System.DateTime> StartDate { get; set; }
		/// <summary> Property for column 'swift'</summary>
		public string Swift { get; set; }
		/// <summary> Property for column 'unpaidAgent'</summary>
		public System.Nullable<decimal> UnpaidAgent { get; set; }
		/// <summary> Property for column 'unpaidInvoice'</summary>
		public System.Nullable<decimal> UnpaidInvoice { get; set; }
		/// <summary> Property for column 'vesselName'</summary>
		public string VesselName { get; set; }
	}
}
