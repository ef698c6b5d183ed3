/*
 * Describes a port location over a time span, including its country, UN location code, latitude
 * and longitude, start and end dates, and who last updated it.
 */
using System;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Common.Model.Marine.Maintainer.PortOrLocationMaintainer
{
    public class PortTransferLocationDetails
    {
        public string PmhId { get; set; }
        public string PrtId { get; set; }
        public string CountryCode { get; set; }
        public string CountryName { get; set; }
        public string UnLocCode { get; set; }
        /// <summary>
        /// Each coordinate is split into nullable decimal degrees and minutes plus a string
        /// indicator. Nothing here checks their ranges.
        /// </summary>
        public decimal? LatDegree { get; set; }
        public string LatIndicator { get; set; }
        public decimal? LatMin { get; set; }
        public decimal? LongDegree { get; set; }
        public string LongIndicator { get; set; }
        public decimal? LongMin { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string UpdatedBy { get; set; }
        public string UpdatedByName { get; set; }
        /// <summary>
        /// Unlike the other dates this one is not nullable, so when unset it reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime UpdatedDate { get; set; }
    }
}
