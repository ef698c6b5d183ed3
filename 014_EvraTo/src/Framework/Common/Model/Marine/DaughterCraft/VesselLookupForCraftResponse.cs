using System;
using System.Runtime.Serialization;

namespace EvraTo.Framework.Common.Model.Marine.DaughterCraft
{
    /// <summary>
    /// Row of the vessel lookup for craft assignment. Both management dates are nullable, so a
    /// missing start or end date stays null. Any date range check on them must allow for null.
    /// </summary>
    public class VesselLookupForCraftResponse
    {
        /// <summary>
        /// Get/Set VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Get/Set Vessel Name
        /// </summary>
        public string VesselName { get; set; }


        /// <summary>
        /// Get/Set Accounting Company
        /// </summary>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// Get/Set ManagementStartDate
        /// </summary>
        public DateTime? ManagementStartDate { get; set; }

        /// <summary>
        /// Get/Set Management End Date
        /// </summary>
        public DateTime? ManagementEndDate { get; set; }

        /// <summary>
        /// Get/Set VesselManagementId
        /// </summary>
        public string VesselManagementId { get; set; }

        /// <summary>
        /// Get/Set Vessel Management Company
        /// </summary>
        [DataMember]
        public string VesselManagementOfficeTypeDescription { get; set; }       

        /// <summary>
        /// Get/Set Technical Office
        /// </summary>
        public string TechnicalOfficeId { get; set; }

        /// <summary>
        /// Get/Set Responsible Office
        /// </summary>
        public string ResponsibleOffice { get; set; }

        /// <summary>
        /// Get/Set Vessel type
        /// </summary>
        public string VesselType { get; set; }

        /// <summary>
        /// Get/Set VtyId
        /// </summary>
        public string VtyId { get; set; }
    }
}
