/*
 * One emission row per leg, combining charter and voyage identifiers, ports and dates with
 * emission, cargo, distance and derived figures. It computes nothing itself.
 */
using System;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class EmissionDetailResponse
    {
        public string ChtCompany { get; set; }
        public string ChtVessel { get; set; }
        public string ChtType { get; set; }
        public string ChtVoyCode { get; set; }
        public string FromPort { get; set; }
        public string ToPort { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// Raw inputs are nullable float, while the derived fields below are non-nullable decimal,
        /// so those derived values read 0 when unset rather than null.
        /// </summary>
        public float? AtseaEmission { get; set; }
        public float? AtPortEmission { get; set; }
        public string VoyageType { get; set; }
        public string VoyageNumber { get; set; }
        public string PosId { get; set; }
        public string ChtNumber { get; set; }
        public int? ChtVoyage { get; set; }
        public string CharterReferenceNumber { get; set; }
        public decimal DerivedEmission { get; set; }
        public decimal DerivedEEOI { get; set; }
        public float? Cargo { get; set; }
        public float? TotalDistance { get; set; }
        public decimal Transportation { get; set; }
    }
}
