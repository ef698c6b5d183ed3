/*
 * Describes one certificate restriction for display: vessel general type and type descriptions, an
 * operator with optional units, a restriction type name and an optional date.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class VesselCertificateRestrictions
    {
        public string VesselGeneralTypeDescription { get; set; }
        public string VesselTypeDescription { get; set; }
        public string Operator { get; set; }
        public decimal? Units { get; set; }
        public string RestrictionTypeName { get; set; }
        public DateTime? RestrictionDate { get; set; }
    }
}
