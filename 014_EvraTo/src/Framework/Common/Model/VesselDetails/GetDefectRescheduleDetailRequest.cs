/*
 * Vessel ID and a month-end date, which is DateTime.MinValue when unset.
 */
using System;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetDefectRescheduleDetailRequest
    {
        public string VesselId { get; set; }
        public DateTime MonthEndDate { get; set; }
    }
}
