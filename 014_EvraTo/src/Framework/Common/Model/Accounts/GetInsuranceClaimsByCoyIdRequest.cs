/*
 * Pairs an accounting company id with a lookup search request.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using EvraTo.Contracts.Custom.Common;

    public class GetInsuranceClaimsByCoyIdRequest
    {
        public string AccountingCompanyId { get; set; }

        public AuxiliarySearchRequestForLookUp SearchRequest { get; set; }
    }
}
