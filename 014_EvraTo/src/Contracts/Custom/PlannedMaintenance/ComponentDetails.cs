/*
 * Summarises one component for display: name, type, position, parent links, counter and reading
 * figures, receipt and landing dates and a landing form reference.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ComponentDetails
    {
        public string ComponentName { get; set; }

        public string Type { get; set; }

        /// <summary>
        /// Nullable, unlike CumulativeRunningHours below, which reads 0 when unset.
        /// </summary>
        public int? ComponentCounterTotalReading { get; set; }

        public DateTime? LastReadingDate { get; set; }

        public string Position { get; set; }

        public string IntervalTypeId { get; set; }

        public string PtrId { get; set; }
        public string ParentPtrId { get; set; }
        public string TypeId { get; set; }

        public string ParentComponentName { get; set; }

        public string ParentPprId { get; set; }

        /// <summary>
        /// Plain bool, so it reads false when no value is given, while the dates around it stay
        /// null.
        /// </summary>
        public bool IsReceived { get; set; }
        public DateTime? ReadingDate { get; set; }

        public int CumulativeRunningHours { get; set; }

        public DateTime? LandingDate { get; set; }

        public DateTime? ReceivedDate { get; set; }

        public string LfiId { get; set; }
        public string LandingFormReferenceNo { get; set; }
    }
}
