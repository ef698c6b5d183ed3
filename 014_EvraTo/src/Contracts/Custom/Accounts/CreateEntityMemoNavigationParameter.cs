/*
 * Bundles the values passed when navigating to create an entity memo: company, order, memo title,
 * category, recipient, and the memo it replies to if any.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class CreateEntityMemoNavigationParameter
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNo { get; set; }
        public string EosId { get; set; }
        public bool IsReplyPending { get; set; }
        public string RepliedToMemoId { get; set; }
        public string Title { get; set; }
        public string SupplierOrderId { get; set; }
        public string Selectedcategory { get; set; }
        public string SelectedMemoTo { get; set; }
    }
}
