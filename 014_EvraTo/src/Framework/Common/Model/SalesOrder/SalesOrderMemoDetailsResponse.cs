/*
 * Describes one sales order memo: its id, company and order number, sender, recipient and title,
 * memo date, reply-pending flag, memo type id and name, role identifier, recipient user and
 * company ids, message text and justification.
 */
using System;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class SalesOrderMemoDetailsResponse
    {
        public string SMemoId { get; set; }
        public string CoyId { get; set; }
        public string SalesOrderNo { get; set; }
        public string SMemoFrom { get; set; }
        public string SMemoTo { get; set; }
        public string SMemoTitle { get; set; }
        public DateTime? SMemoDate { get; set; }
        public bool IsReplyPending { get; set; }
        public string SMemoTypeId { get; set; }
        public string SMemoTypeName { get; set; }
        //SOL-3158
        public string RoleIdentifier { get; set; }
        public string SMemoToUserId { get; set; }
        public string SMemoToCompanyId { get; set; }
        //SOL-3251
        public string SMemoMessage { get; set; }
        public string SMemoJustification { get; set; }
    }
}
