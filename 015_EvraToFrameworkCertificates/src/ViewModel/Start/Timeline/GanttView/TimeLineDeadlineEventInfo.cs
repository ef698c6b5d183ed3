/*
 * Slot info for one task's deadline on the timeline. It occupies a single row and exposes the
 * task's deadline text, expiry flag and KPI for the marker's bindings.
 */
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Core;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Timeline.GanttView
{
    public class TimeLineDeadlineEventInfo : SlotInfo
    {
        private CertificateDetailTask task;
        public TimeLineDeadlineEventInfo(Range<long> timeRange, int index, CertificateDetailTask task) : base(timeRange, index, index)
        {
            this.task = task;
        }

        public CertificateDetailTask Task { get { return task; } }
        /// <summary>
        /// Assumes the task has a deadline; TimeLineDeadlineBehavior creates this info only when
        /// GanttDeadLine has a value.
        /// </summary>
        public string Deadline { get { return task.GanttDeadLine.Value.ToShortDateString(); } }
        public bool IsExpired { get { return task.IsExpired; } }

        public KPI KPI1 { get { return task.VesselCertificatePreviewViewModel.KPI; } }

        public override bool Equals(object obj)
        {
            return base.Equals(obj as SlotInfo);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
