/*
 * Carries a single flag, ShowAllDepartment, which is false when unset.
 */
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetEntityCostApprovalSummaryRequest
    {
       
        public bool ShowAllDepartment { get; set; }
    }
}
