/*
 * Request for an awaiting-approval count for one CoyId, with nullable invoice date bounds and a
 * nullable SalesInvoiceStatus.
 */
using System;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SalesInvAwaitingApprovalCountRequest
    {
        public string CoyId { get; set; }
        public DateTime? FromInvoiceDate { get; set; }
        public DateTime? ToInvoiceDate { get; set; }
        /// <summary>
        /// Null leaves the status unset instead of taking the enum's zero member.
        /// </summary>
        public SalesInvoiceStatus? Status { get; set; }
        
    }
}
