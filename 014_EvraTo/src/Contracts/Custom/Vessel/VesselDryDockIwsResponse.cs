/*
 * Describes one maintenance type for a vessel with the dates and detail records of its next and
 * previous events, plus yard and date fields for a single entry.
 */
using System;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.Vessel
{
    public class VesselDrydockIwsResponse
    {
        public string VesselMaintenanceTypeId { get; set; }
        public string VesselMaintenanceType { get; set; }
        public DateTime? NextEventDate { get; set; }
        public DateTime? PreviousEventDate { get; set; }
        /// <summary>
        /// Both detail properties are reference types and may be null.
        /// </summary>
        public VesselDryDockIwsdetail NextEventDetail { get; set; }
        public VesselDryDockIwsdetail PreviousEventDetail { get; set; }
     

        public string VdiId { get; set; }

        public string CpoId { get; set; }
        public string YardName { get; set; }
        public string CmpIdYard { get; set; }               
        
        /// <summary>
        /// StartDate and EndDate are nullable, and nothing here checks their order.
        /// </summary>
        public DateTime? StartDate { get; set; }
        
        public string YrdId { get; set; }
        
        public string VdiRemark { get; set; }
        
        public DateTime? EndDate { get; set; }
    }
}
