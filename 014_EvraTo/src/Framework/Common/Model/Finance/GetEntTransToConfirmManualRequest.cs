/*
 * Carries only the accounting company id for the manual confirmation lookup.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetEntTransToConfirmManualRequest
    {
        public string AccountingCompanyId { get; set; }
    }
}
