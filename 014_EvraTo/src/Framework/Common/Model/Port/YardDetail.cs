/*
 * Describes a yard: its position as latitude and longitude, each given in degrees, minutes and
 * direction, its crane capacity, the berths in it, the company, port and country it belongs to,
 * and a deleted flag.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Port
{
    public class YardDetail
    {
        public string YrdId { get; set; }
        public string CpoId { get; set; }
        public decimal? YrdLatDeg { get; set; }
        public decimal? YrdLatMin { get; set; }
        public string YrdLatDir { get; set; }
        public decimal? YrdLongDeg { get; set; }
        public decimal? YrdLongMin { get; set; }
        public string YrdLongDir { get; set; }
        public string YrdCraneCapacity { get; set; }
        public List<YardBerthDetail> YardBerthDetails { get; set; }
        //SOL-1884
        public string CmpId { get; set; }
        public string PrtId { get; set; }

        public bool YrdDeleted { get; set; }
        public string CmpName { get; set; }
        public string CountryId { get; set; }
        public string CmpWww { get; set; }
        public string PortName{ get; set; }
        public string Country{ get; set; }
    }
}
