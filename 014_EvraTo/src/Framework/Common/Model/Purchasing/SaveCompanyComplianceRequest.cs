/*
 * Batches a list of CompanyComplianceDetail items with one RefetchAfterSave flag that covers the
 * whole list.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveCompanyComplianceRequest
    {
        public List<Contracts.Custom.Purchasing.CompanyComplianceDetail> Items { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
