/*
 * Holds one vessel's fleet assignment: fleet id and description, department, company and related
 * ids, and the date range, where either end may be null.
 */
using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Vessel
{
    public class VesselCurrentFleetDetails
    {
        public string VesselId { get; set; }
        public string FleetId { set; get; }
        public string DepartmentId { get; set; }
        public string FleetDescription { get; set; }
        public string SitId { get; set; }
        public string FlvId { get; set; }
        public string CoyId { get; set; }
        public DateTime? FleetFromDate { set; get; }
        public DateTime? FleetToDate { set; get; }
        public string WelnerenId { set; get; }
    }
}
