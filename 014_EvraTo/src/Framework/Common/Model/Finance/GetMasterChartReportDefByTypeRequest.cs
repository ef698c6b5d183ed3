/*
 * Request payload carrying a list of RdmIds and an AccountingCompanyType. CoyType falls back to
 * the enum's zero member when the caller leaves it unset.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetMasterChartReportDefByTypeRequest
    {
        public List<string> RdmIds { get; set; }
        public AccountingCompanyType CoyType { get; set; }

    }
}
