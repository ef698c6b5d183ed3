/*
 * One invoice detail line flagged for recharge or recovery: the voucher and record number,
 * account, currency amount and base amount, description, entry date and linked ids.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    [System.Runtime.Serialization.DataContract()]
    public class RechargeRecoveryInvoiceDetail
    {
		[System.Runtime.Serialization.DataMember()]
		public string InvoiceVoucherNumber { get; set; }

		/// <summary>
		/// Together with InvoiceVoucherNumber this picks out one line. Being an int, it arrives as
		/// 0 if unset.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public int InvoiceDetailRecordNumber { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string AccountCode { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string DetailCurrencyId { get; set; }

		/// <summary>
		/// Non-nullable decimals: the amount in the detail currency and its base-currency amount
		/// both default to 0.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public decimal DetailCurrencyAmount { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public decimal DetailCurrencyBaseAmount { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string DetailLineDescription { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public DateTime DateEntered { get; set; }

		/// <summary>
		/// The recharge, GL transaction and GL recovery detail ids are separate nullable strings.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public string InvoiceDetailRechargeId { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string GeneralLedgerTransactionId { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string GLTransactionRecoveryDetailId { get; set; }
	}
}
