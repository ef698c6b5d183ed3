/*
 * One vessel under management: its id, name and type, the accounting company, and nullable start
 * and end dates for management and for purchasing.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class ManagementVesselDetail
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string AccountingCompanyId { get; set; }
        public DateTime? ManagementStartDate { get; set; }
        public DateTime? ManagementEndDate { get; set; }
        public DateTime? VesselManagementPurchasingDateEnd { get; set; }
        public string VesType { get; set; }
        public string VesselManagementId { get; set; }
    }
}
