/*
 * One budget line for an account: id, description, comment, a decimal amount that is zero when
 * unset, and an IsPosting flag.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class BudgetAccountDetails
    {
        public string AccId { get; set; }
        public string Comment { get; set; }
        public decimal BudAmount { get; set; }
        public bool IsPosting { get; set; }
        public string AccDescription { get; set; }
    }
}
