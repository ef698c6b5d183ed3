/*
 * Holds one landing form tied to an order: its vessel, reference number and description, status
 * id, code and text, landing type and port with country, and its package and item counts.
 */
using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing
{
    public class LandingFormsByOrderResponse
    {
        public string VesId { get; set; }
        public string LfdId { get; set; }
        public string Description { set; get; }
        public int TotalPackages { get; set; }
        /// <summary>
        /// LandingDate is nullable while TotalPackages and LandingItemCount are plain ints, so
        /// those counts read as 0 when not set.
        /// </summary>
        public DateTime? LandingDate { get; set; }
        public string StatusId { set; get; }
        public string StatusShortCode { set; get; }
        public string StatusDescription { set; get; }
        public string MlaIdType { get; set; }
        public string LandingType { get; set; }
        public string LandingPortId { get; set; }
        public string LandingPortName { get; set; }
        public string CountryName { get; set; }
        public string LandingFormReferenceNumber { get; set; }
        public int LandingItemCount { get; set; }
    }
}
