/*
 * Describes one upcoming port call activity of a vessel using only settable properties. It covers
 * the port and country, the ETA, the activity, the company, charter and voyage fields, and whether
 * the entry may be edited.
 */
using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class UpcomingPortActivityDetails
    {
        public string PosId { get; set; }
        public string CountryId { get; set; }
        public string PortId { get; set; }
        public string PortName { get; set; }
        public DateTime? ETA { get; set; }
        public string VesselId { get; set; }
        public string ActivityId { get; set; }
        public string ActivityName { get; set; }
        public string CoyId { get; set; }
        public string CharterId { get; set; }
        public string CharterVessel { get; set; }
        public string CharterCompanyCode { get; set; }
        /// <summary>
        /// IsEditable is non-nullable, so it reads false until a caller sets it.
        /// </summary>
        public bool IsEditable { get; set; }
        public string CharterNo { get; set; }
        public string CharterName { get; set; }
        public string CharterType { get; set; }
        public int? CharterVoyageNumber { get; set; }
        public string VoyId { get; set; }
        public string VoyCode { get; set; }

        /// <summary>
        /// PortFullName is stored alongside PortName, and nothing here derives one from the other.
        /// </summary>
        public string PortFullName { get; set; }
    }
}
