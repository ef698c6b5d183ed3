/*
 * Carries one port call's activity: berth, EOSP and Faop times with their statuses, charter
 * fields, elapsed times, fuel totals and a fuel consumption list, as settable properties.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The port activity details returned by GetSelectedPortCallDetail.
    /// </summary>
    public class PortActivityDetails
    {
        /// <summary>
        /// Each date status is a nullable PositionListDateStatus, so null is distinct from every
        /// enum member.
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PositionListDateStatus? BerthStatus { get; set; }
        /// <summary>
        /// BerthTime and the other durations are TimeSpan?; for example 90 minutes reads 01:30:00,
        /// and null means none was set.
        /// </summary>
        public TimeSpan? BerthTime { get; set; }
        public DateTime? Berthed { get; set; }
        public TimeSpan? CargoOperationTime { get; set; }
        public string ChtCompany { get; set; }
        public string ChtCompanyCode { get; set; }
        public string ChtNum { get; set; }
        public string ChtType { get; set; }
        public string ChtVessel { get; set; }
        public string ChtVoycode { get; set; }
        public DateTime? EOSP { get; set; }
        public EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PositionListDateStatus? EospStatus { get; set; }
        public DateTime? Faop { get; set; }
        public EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PositionListDateStatus? FaopStatus { get; set; }
        /// <summary>
        /// FuelConsumptionList has no initializer and stays null until assigned.
        /// </summary>
        public List<EvraTo.Contracts.Custom.VoyageReporting.PortActivityFuelConsumptionDetails> FuelConsumptionList { get; set; }
        public TimeSpan? OutofserviceTime { get; set; }
        public string Port { get; set; }
        public TimeSpan? PortTime { get; set; }
        public TimeSpan? TotalTime { get; set; }
        public EvraTo.DataServices.Shared.Enumerations.VoyageReporting.PositionListDateStatus? UnBerthStatus { get; set; }
        public DateTime? UnBerthed { get; set; }
        public string ActivityDescription { get; set; }
        /// <summary>
        /// Fuel totals are float?, so a null total differs from a zero total and summing them needs
        /// null handling.
        /// </summary>
        public float? FoTotal { get; set; }
        public float? LsFoTotal { get; set; }
        public float? DoTotal { get; set; }
        public float? GoTotal { get; set; }
        public float? LngTotal { get; set; }
        public float? LngCargoTotal { get; set; }
        public string OfficeVoyage { get; set; }
        public string ChtVoyage { get; set; }
    }
}
