/*
 * Pairs CoyId and VesselId with a non-nullable NextSupplyDate, which reads DateTime.MinValue when
 * unset.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class VesselCoyDetails
    {
        public string CoyId { get; set; }
        public string VesselId { get; set; }
        public DateTime NextSupplyDate { get; set; }
    }
}
