/*
 * Material planning search filter of string identifiers and a part name, an optional FromDate and
 * ToDate range, and five nullable boolean flags.
 */
using System;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class MaterialPlanningSearchRequest
    {
        public string VesselId { get; set; }
        public string VesselInventoryId { get; set; }
        public string AccountingCompanyId { get; set; }
        public string PartName { get; set; }
        public string MakerReferenceNumber { get; set; }
        public string MakerId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// Each flag is bool?, which gives three states: true, false and unset null.
        /// </summary>
        public bool? IsCritical { get; set; }
        public bool? RobBelowRequiredQuantity { get; set; }
        public bool? RobBelowAllocatedQuantity { get; set; }
        public bool? RobBelowTechnicalMin { get; set; }
        public bool? RobBelowOperationalMin { get; set; }
    }
}
