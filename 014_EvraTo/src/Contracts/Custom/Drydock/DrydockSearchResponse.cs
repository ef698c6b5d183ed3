/*
 * Carries one drydock search result: the vessel, its country, port and yard, a date range, counts
 * of deliveries, work orders and defects, office and fleet names, size and status.
 */
using System;

namespace EvraTo.Contracts.Custom.Drydock
{
    public class DrydockSearchResponse
    {
        public string DrydockId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string CntId { get; set; }
        public string CountryName { get; set; }
        public string PortId { get; set; }
        public string PortName { get; set; }
        public string YardId { get; set; }
        public string Yard { get; set; }
        /// <summary>
        /// Both ends of the date range are nullable, so either one may be absent.
        /// </summary>
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// These counts are nullable, so a missing value stays distinct from zero.
        /// </summary>
        public int? ExpectedDeliveries { get; set; }
        public int? NoOfWorkOrders { get; set; }
        public int? NoOfDefects { get; set; }
        public string TechnicalOfficeName { get; set; }
        public string TechnicalFleetName { get; set; }
        public int? DeadWeight { get; set; }
        public string Size { get; set; }
        public string StatusId { get; set; }
        public string Status { get; set; }
        public string YardCmpId { get; set; }
    }
}
