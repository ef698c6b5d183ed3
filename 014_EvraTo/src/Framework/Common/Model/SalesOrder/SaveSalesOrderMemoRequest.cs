/*
 * Carries a new sales order memo: the company and order, recipient, title, message, type, role
 * identifier, recipient user, justification, and the id of the memo it replies to.
 */
namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class SaveSalesOrderMemoRequest
    {
        public string CoyId { get; set; }
        public string OrderNo { get; set; }

        public string MemoTo { get; set; }

        public string MemoTitle { get; set; }
        public string MemoMessage { get; set; }
        public string MemoTypeId { get; set; }
        public string RoleIdentifier { get; set; }
        public string ToUserId { get; set; }

        //SOL-3317
        public string Justification { get; set; }
        //SOL-3533
        public string RepliedToMemoId { get; set; }
    }
}
