/*
 * One fleet assignment for a vessel, with the fleet name, office and an optional date range.
 */
using System;

namespace EvraTo.Contracts.Custom.Vessel
{
    public class VesselManageFleetDetail
    {        
        public string FltId { get; set; }
        public string FlvId { get; set; }
        public string FleetName { get; set; }
        public string FleetOffice { get; set; }
        /// <summary>
        /// The deletion flag is a plain bool, false on a new row, while the dates are nullable.
        /// </summary>
        public bool FltDeleted { get; set; }
        public string WelnerenId { get; set; }
        public string VesId { get; set; }
        public string CoyId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
