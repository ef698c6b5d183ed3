/*
 * Holds one drydock detail row for a vessel: country, port and yard, estimated and actual start
 * and end dates, and remarks.
 */
using System;

namespace EvraTo.Contracts.Custom.Drydock
{
    public class DrydockDetailResponse
    {
        public string VesselId { get; set; }
        public string VdiId { get; set; }
        public string CntId { get; set; }
        public string CountryName { get; set; }
        public string PortId { get; set; }
        public string PortName { get; set; }
        public string YardId { get; set; }
        public string Yard { get; set; }
        public DateTime? EstimatedStartDate { get; set; }
        public DateTime? EstimatedEndDate { get; set; }
        public DateTime? ActualStartDate { get; set; }
        public DateTime? ActualEndDate { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// IsDeleted is a plain bool, so it reads false when unset, while IsActive is nullable and
        /// can stay null.
        /// </summary>
        public bool IsDeleted { get; set; }
        public bool? IsActive { get; set; }
    }
}
