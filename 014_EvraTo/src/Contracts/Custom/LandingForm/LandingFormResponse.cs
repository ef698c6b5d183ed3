/*
 * List-row model for one landing form: vessel and form ids, description and reference number,
 * package count and date, status as id, short code and description, landing type and port, and
 * item and return counts.
 */
using System;

namespace EvraTo.Contracts.Custom.LandingForm
{
    public class LandingFormResponse
    {
        public string VesId { get; set; }
        public string LfdId { get; set; }
        public string Description { get; set; }
        public int? TotalPackages { get; set; }
        public DateTime? LandingDate { get; set; }
        public string StatusId { get; set; }
        public string StatusShortCode { get; set; }
        public string StatusDescription { get; set; }
        public string MlaIdType { get; set; }
        public string LandingType { get; set; }
        public string LandingPortId { get; set; }
        public string LandingPortName { get; set; }
        public string CountryName { get; set; }
        public string LandingFormReferenceNumber { get; set; }
        /// <summary>
        /// LandingItemCount and CountReturnToVessel are non-nullable ints, so an unset count reads
        /// 0, and IsReturnToVessel defaults to false.
        /// </summary>
        public int LandingItemCount { get; set; }
        public int CountReturnToVessel { get; set; }
        public bool IsReturnToVessel { get; set; }
    }
}
