using System;
using EvraTo.Contracts.Custom.VoyageReporting;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// One break-in-passage or delay event linked to a component. It carries the voyage leg's ports
    /// and dates, the event's identity, reason and off-hire type, and the break's own from/to
    /// dates. It also holds consumption and distance figures, a list of break attributes, and a set
    /// of related ids and the component name. Most dates and figures are nullable; EventDistance is
    /// not.
    /// </summary>
    public class LinkedBreakInPassageWithComponentResponse
    {
        /// <summary>
        /// The two flags are independent booleans that default to false when absent, so a row can
        /// have neither, one or both set.
        /// </summary>
        public bool IsSeaPassage { get; set; }
        public bool IsDelayEvent { get; set; }
        public string ActivityId { get; set; }
        public string ActivityName { get; set; }
        public string FromPort { get; set; }
        public string ToPort { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public DateTime? EventDate { get; set; }
        public string EventId { get; set; }
        public string EventName { get; set; }
        public string Reason { get; set; }
        public string EventOffHireType { get; set; }
        /// <summary>
        /// The Bip dates are kept apart from FromDate/ToDate; all four are nullable and default to
        /// null.
        /// </summary>
        public DateTime? BipFromDate { get; set; }
        public DateTime? BipToDate { get; set; }
        /// <summary>
        /// Nullable decimal, so an absent consumption figure is null rather than 0.
        /// </summary>
        public decimal? TotalConsumption { get; set; }
        /// <summary>
        /// POSSeaBreakAttributeData comes from the VoyageReporting contracts; the list is null
        /// unless it is assigned.
        /// </summary>
        public System.Collections.Generic.List<POSSeaBreakAttributeData> BreakInPassageAttributes { get; set; }
        /// <summary>
        /// Non-nullable decimal that defaults to 0, unlike TotalDistance, which is a nullable
        /// float.
        /// </summary>
        public decimal EventDistance { get; set; }
        public string PgrId { get; set; }
        public string PtrId { get; set; }
        public string FromCnt { get; set; }
        public string ToCnt { get; set; }
        public string FromStatus { get; set; }
        public string ToStatus { get; set; }
        /// <summary>
        /// A float holds about 7 significant digits, so large distances lose precision compared
        /// with the decimal EventDistance.
        /// </summary>
        public float? TotalDistance { get; set; }

        public string ComponentName
        {
            get; set;
        }
        public string ActivityEventId { get; set; }

        public string PlaId { get; set; }

        public string SpaId { get; set; }

        public string ChtId { get; set; }

        public string VoyId { get; set; }

        public string PsfId { get; set; }

        public string PpfId { get; set; }

        public string EventViewName { get; set; }
    }
}
