/*
 * Row of the off-hire voyage report. Each row is marked as a sea passage, a delay event or
 * neither, and holds the from and to ports and statuses, the event with its date, reason and
 * off-hire type, and distance and consumption totals. Break-in-passage attribute rows from
 * EvraTo.Contracts.Custom.VoyageReporting come nested with it.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.VoyageReporting;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class GetOffHireVoyageReportRespose
    {
        /// <summary>
        /// Two separate plain bools; nothing in this type stops both from being true at once.
        /// </summary>
        public bool IsSeaPassage { get; set; }

        public bool IsDelayEvent { get; set; }

        public string ActivityId { get; set; }

        public string ActivityName { get; set; }

        public string FromPort { get; set; }

        public string FromCnt { get; set; }

        public string ToPort { get; set; }

        public string ToCnt { get; set; }

        public string FromStatus { get; set; }

        public string ToStatus { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        public string EventId { get; set; }

        public string EventName { get; set; }

        public DateTime? EventDate { get; set; }

        public string Reason { get; set; }

        public string EventOffHireType { get; set; }

        /// <summary>
        /// A second date pair next to FromDate and ToDate, also nullable.
        /// </summary>
        public DateTime? BipFromDate { get; set; }

        public DateTime? BipToDate { get; set; }

        /// <summary>
        /// A plain decimal that defaults to 0, while TotalDistance below is float?, so adding the
        /// two needs a cast and loses float precision.
        /// </summary>
        public decimal EventDistance { get; set; }

        public decimal? TotalConsumption { get; set; }

        /// <summary>
        /// float holds about 7 significant digits, so large distances can lose their last digits.
        /// </summary>
        public float? TotalDistance { get; set; }

        public string PgrId { get; set; }

        public string PtrId { get; set; }

        public string ComponentName { get; set; }

        /// <summary>
        /// Null until assigned; the element type is declared in the referenced contracts namespace.
        /// </summary>
        public List<POSSeaBreakAttributeData> BreakInPassageAttributes { get; set; }

        public string ActivityEventId { get; set; }

    }
}
