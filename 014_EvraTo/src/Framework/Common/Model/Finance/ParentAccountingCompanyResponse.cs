/*
 * One accounting company with its name, vessel name, chart header, base currency and
 * VesManagementDetail entries from the shared accounts contracts.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ParentAccountingCompanyResponse
    {
        public string AccountingCompanyId { get; set; }
        public string AccountingCompanyName { get; set; }
        /// <summary>
        /// Null unless set; the class never creates the list.
        /// </summary>
        public List<VesManagementDetail> VesselManagements { get; set; }
        public string VesselName { get; set; }
        public string ChartHeaderId { get; set; }
        public string BaseCurrency { get; set; }

    }
}
