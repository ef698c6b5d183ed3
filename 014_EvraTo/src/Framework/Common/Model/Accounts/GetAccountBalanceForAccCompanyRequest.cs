/*
 * Asks for account balances of one accounting company between two dates for a VesselEntityType.
 * Both dates are non-nullable and read DateTime.MinValue if unset.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using System;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;

    public class GetAccountBalanceForAccCompanyRequest
    {
        public string AccountingCompanyId { get; set; }
        public DateTime TransactionFromDate { get; set; }
        public DateTime TransactionToDate { get; set; }
        public VesselEntityType CoyType { get; set; }
    }
}
