/*
 * Carries a company id, the DigId and DgcId keys, and an account code with its description, for
 * adding or editing a deferred income group.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class AddEditDeferredIncomeGroupRequest
    {
        public string CoyId { get; set; }
        public string DigId { get; set; }
        public string DgcId { get; set; }
        public string AccountCode { get; set; }
        public string AccountDescription { get; set; }
    }
}
