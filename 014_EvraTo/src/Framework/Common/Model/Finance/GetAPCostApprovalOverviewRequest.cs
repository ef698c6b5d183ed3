/*
 * Combines the caller's UserMenuItem, a flag that widens the view to all departments, and the
 * AwaitingApprovalInvoiceTypeEnum value that picks which awaiting invoices are listed.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetAPCostApprovalOverviewRequest
    {
        public UserMenuItem UserMenuItem { get; set; }
        public bool IsShowAllDepartment { get; set; }
        public AwaitingApprovalInvoiceTypeEnum AwaitingApprovalInvoiceType { get; set; }
    }
}
