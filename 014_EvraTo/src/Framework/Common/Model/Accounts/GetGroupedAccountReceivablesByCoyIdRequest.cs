/*
 * Names an accounting company plus two bool flags, both false unless set.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using EvraTo.DataServices.Shared.Contracts.Accounts;

    public class GetGroupedAccountReceivablesByCoyIdRequest
    {
        public string AccountingCompanyId { get; set; }
        public bool IsFetchForPaid { get; set; }
        public bool IsFetchForPayRun { get; set; }
    }
}
