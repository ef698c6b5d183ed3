/*
 * Describes one site and its vessel: identity, office and company, management and purchasing start
 * dates, profile and connectivity, transport type, contact email, and who activated or deactivated
 * it and when.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class ManageSiteDetail
    {
        public int SiteId { get; set; }

        public string ShortName { get; set; }

        public string VesselId { get; set; }

        public string VesselName { get; set; }

        public string TechnicalOffice { get; set; }

        public string AccountingCompanyId { get; set; }

        public string VesselManagementType { get; set; }

        public DateTime? ManagementStartDate { get; set; }

        public DateTime? PurchasingStartDate { get; set; }

        /// <summary>
        /// Profile, connectivity and transport ids are non-nullable ints, so unset values read as
        /// 0.
        /// </summary>
        public int VesselProfileId { get; set; }

        public int ConnectivityLimit { get; set; }

        public string ConnectivityName { get; set; }

        public int TransportTypeId { get; set; }

        public string TransportType { get; set; }

        public string SiteEmailAddress { get; set; }

        /// <summary>
        /// Nullable, so a site's active state can be unknown as well as true or false.
        /// </summary>
        public bool? IsSiteActive { get; set; }

        public bool IsShortNameAvailableInGlobalSite { get; set; } = false;

        public string UserId  { get; set; }

        public string ActivatedBy { get; set; }

        public DateTime? ActivatedOn { get; set; }

        public string DeActivatedBy { get; set; }

        public DateTime? DeactivatedOn { get; set; }
    }
}
