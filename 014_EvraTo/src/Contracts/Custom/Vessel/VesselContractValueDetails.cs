/*
 * One contract value amount for a year or a period, with an optional date range and its own delete
 * flag.
 */
using System;

namespace EvraTo.Contracts.Custom.Vessel
{
    public class VesselContractValueDetails
    {
        public string VpvId { get; set; }
        public decimal? VpvAmount { get; set; }
        public int? VpvYear { get; set; }
        public string ContractValuePeriod { get; set; }
        /// <summary>
        /// Nullable, unlike the plain IsDeleted bool on the supplier row.
        /// </summary>
        public bool? IsVpvDelete { get; set; }        
        public DateTime? VpvToDate { get; set; }
        public DateTime? VpvFromDate { get; set; }
        public string VpvCoyId { get; set; }
        public string VpvOrderNo { get; set; }
    }
}
