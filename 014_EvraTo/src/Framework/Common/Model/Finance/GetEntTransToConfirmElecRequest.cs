/*
 * Carries only the accounting company id for the electronic confirmation lookup.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetEntTransToConfirmElecRequest
    {
        public string AccountingCompanyId { get; set; }
    }
}
